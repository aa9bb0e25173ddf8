/*
 * Holds the client's process-wide state as static fields and offers static helpers over the
 * template tables that db_loader serves by table name and id. The typed getters from
 * getGeneralTemplate to getSDCampaignTemplate return a fresh default object or row 1 when a row is
 * absent, while getBuyTemplate returns null and the text helpers return empty strings. Server push
 * messages arrive through the Adder fields: each message is filed in a list and its image is
 * registered by name in image_messages. The time helpers turn second counts and server timestamps
 * into text, using localized strings from __BaseUI.load_str.
 */
using Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class Global
{
    public const int er_maxRank = 5;

    public const string ClientVersion = "v1_39";

    public static bool m_bInit = false;

    public static game.net.tcp_client m_client = new game.net.tcp_client();

    public static bool bigui = false;

    public static int max_level = 95;

    public static bool extern_enabled = true;

    public static bool relogin = false;

    public static uint asset_version = 0u;

    public static string launcher_exe = string.Empty;

    public static string i18n = string.Empty;

    public static bool bgmode_run = true;

    public static ulong userid = 0uL;

    public static uint zoneid = 0u;

    /// <summary>
    /// Compared with character_.server_open_time in is_premium_new.
    /// </summary>
    public static uint premium_time_new = 1389715200u; //2014-1-15 0:0:0

    public static bool is_new_user = false;

    public static System.Collections.IDictionary game_data;

    public static Character character_ = new Character();

    public static CrossCraft craft_ = new CrossCraft();

    public static CrossCraft craft_world = new CrossCraft();

    public static CrossCraft craft_tactic = new CrossCraft();

    public static CrossNation nation_ = new CrossNation();

    public static CrossTeamFight teamfight_ = new CrossTeamFight();

    /// <summary>
    /// Raw report bytes keyed by report id, read back by getBattleReport; cross_reports is read the
    /// same way by getCrossReport.
    /// </summary>
    public static Dictionary<ulong, byte[]> battle_reports = new Dictionary<ulong, byte[]>();

    public static Dictionary<ulong, byte[]> cross_reports = new Dictionary<ulong, byte[]>();

    /// <summary>
    /// Rebuilt by makeLuckyProducts, with each incoming id cut to a byte.
    /// </summary>
    public static List<byte> lucky_products = new List<byte>();

    /// <summary>
    /// Name-to-bool flags written by setFirstCheck and read by getFirstCheck; GuideChecks is
    /// handled the same way by the guide pair.
    /// </summary>
    public static Hashtable FirstChecks = new Hashtable();

    public static Hashtable GuideChecks = new Hashtable();

    /// <summary>
    /// Changed only through newgen_unlock, newgen_reset and newgen_remove.
    /// </summary>
    public static int newgen_count = 0;

    public static bool anti_addicted_on = false;

    /// <summary>
    /// change_formgen stores the caller's list itself, so later changes to that list show up here.
    /// </summary>
    public static System.Collections.Generic.List<long> FormGens = new System.Collections.Generic.List<long>();

    public static int _quest_act_num = 0;

    public static bool showEquipmentUI = false;

    public static bool EquipmentUI_isSetToolTips = true;

    public static bool fullScreenUI = false;

    /// <summary>
    /// Keyed by message name, so a later message with the same name replaces the earlier image
    /// entry.
    /// </summary>
    public static System.Collections.Generic.Dictionary<string, ImageMessage> image_messages = new System.Collections.Generic.Dictionary<string, ImageMessage>();

    public static System.Collections.Generic.List<LoginMessage> login_messages = new System.Collections.Generic.List<LoginMessage>();

    public static System.Collections.Generic.List<TimeLimitMessage> timelimit_messages = new System.Collections.Generic.List<TimeLimitMessage>();

    /// <summary>
    /// tlm_spirit and tlm_exchange are filled and marked active by add_timelimit_message, and reset
    /// by clearTimeLimitMessages.
    /// </summary>
    public static TimeLimitMessage_Spirit tlm_spirit = new TimeLimitMessage_Spirit();

    public static TimeLimitMessage_Exchange tlm_exchange = new TimeLimitMessage_Exchange();

    public static System.Collections.Generic.List<TempEventMessage> tempevent_messages = new System.Collections.Generic.List<TempEventMessage>();

    // Callers add a message with "Global.login_message += msg", which runs add_login_message; so
    // for the other two.
    public static Global.Adder<game.net.data.StoC.LoginMessage> login_message = new Global.Adder<game.net.data.StoC.LoginMessage>(Global.add_login_message);

    public static Global.Adder<game.net.data.StoC.TimeLimitMessage> timelimit_message = new Global.Adder<game.net.data.StoC.TimeLimitMessage>(Global.add_timelimit_message);

    public static Global.Adder<game.net.data.StoC.TempEventMessage> tempevent_message = new Global.Adder<game.net.data.StoC.TempEventMessage>(Global.add_tempevent_message);

    public static Global.Adder<Scenario> scenario = new Global.Adder<Scenario>(Global.add_scenario);

    /// <summary>
    /// Wraps an Action so that an "x += item" expression calls it; the operator returns the same
    /// Adder, so the field keeps its instance after the compound assignment.
    /// </summary>
    public class Adder<T>
    {
        private Action<T> add;

        public Adder(Action<T> add)
        {
            this.add = add;
        }

        public static Global.Adder<T> operator +(Global.Adder<T> adder, T item)
        {
            adder.add(item);
            return adder;
        }
    }

    public static bool wifi = false;

    public static bool download_permission = false;

    public static UnityEngine.Vector2 scrollOffset = new UnityEngine.Vector2(1f, 1f);

    public static bool need_font = false;

    public static Font andFont = null;

    public static bool use_tw_assets = false;

    /// <summary>
    /// True only when the server opened strictly after premium_time_new; an equal time counts as
    /// not new.
    /// </summary>
    public static bool is_premium_new()
    {
        return (Global.character_.server_open_time > (long)Global.premium_time_new) ? true : false;
    }

    /// <summary>
    /// Forwards to the host page only for new users; for everyone else the call is dropped.
    /// </summary>
    public static void ExternalCall(string functionName, params object[] args)
    {
        if (is_new_user)
            UnityEngine.Application.ExternalCall(functionName, args);
    }
    public static Hashtable getTemplates(string name)
    {
        return db_loader.getTable(name);
    }

    public static object getTemplate(string name, uint id)
    {
        return db_loader.getObject(name, id);
    }

    /// <summary>
    /// Returns the first row whose type matches and whose inclusive range count_min..count_max
    /// holds count; for example, count 5 matches a row with range 1..10. Hashtable order is not
    /// fixed, so with overlapping ranges any matching row may come back. Null when none match.
    /// </summary>
    public static _buy_template getBuyTemplate(_buy_template.TYPE type, int count)
    {
        Hashtable templates = Global.getTemplates("buy_template");
        foreach (DictionaryEntry entry in templates)
        {
            _buy_template template = entry.Value as _buy_template;
            if (template.type == (byte)type && template.count_min <= count && template.count_max >= count)
            {
                return template;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the stored bytes for the id, or null when none are stored; getCrossReport does the
    /// same over cross_reports.
    /// </summary>
    public byte[] getBattleReport(ulong id)
    {
        if (Global.battle_reports.ContainsKey(id))
        {
            return Global.battle_reports[id];
        }
        return null;
    }

    public byte[] getCrossReport(ulong id)
    {
        if (Global.cross_reports.ContainsKey(id))
        {
            return Global.cross_reports[id];
        }
        return null;
    }

    /// <summary>
    /// Clears and refills lucky_products; each uint is cast to byte without a range check, so 256
    /// becomes 0 and 300 becomes 44.
    /// </summary>
    public static void makeLuckyProducts(System.Collections.Generic.List<uint> lp)
    {
        Global.lucky_products.Clear();
        foreach (uint product in lp)
        {
            Global.lucky_products.Add((byte)product);
        }
    }

    /// <summary>
    /// Returns the first island with this id found in any of the character's building areas, or
    /// null.
    /// </summary>
    public static BuildingIsland getIsland(byte id)
    {
        foreach (BuildingArea buildingArea in Global.character_.building_areas.Values)
        {
            if (buildingArea.m_islands.ContainsKey(id))
            {
                return buildingArea.m_islands[id];
            }
        }
        return null;
    }

    /// <summary>
    /// Resolves the name to a text id through the text_names table, then reads that text row;
    /// unknown names give an empty string.
    /// </summary>
    public static string getText(string name)
    {
        return Global.getText(name, "chs");
    }

    /// <summary>
    /// The type argument is not passed on; the lookup continues with "chs".
    /// </summary>
    public static string getText(string name, string type)
    {
        Hashtable templates = Global.getTemplates("text_names");
        if (templates.ContainsKey(name))
        {
            return Global.getText((uint)templates[name], "chs");
        }
        return string.Empty;
    }

    public static string getText(uint id)
    {
        return Global.getText(id, "chs");
    }

    /// <summary>
    /// Both branches return text_chs; a missing text row gives an empty string.
    /// </summary>
    public static string getText(uint id, string type)
    {
        _text textTemplate = Global.getTemplate("text", id) as _text;
        if (textTemplate != null)
        {
            if (type == "chs")
            {
                return textTemplate.text_chs;
            }
            else
            {
                return textTemplate.text_chs;
            }
        }
        return string.Empty;
    }

    public static string get_uibutton(uint idui_button)
    {
        _ui_button button = Global.getTemplate("ui_button", idui_button) as _ui_button;
        if (button != null)
        {
            return button.name;
        }
        return string.Empty;
    }

    /// <summary>
    /// Ids above 9 are clamped to 9, so 12 reads row 9; if that row is absent, reading gold on the
    /// null cast throws NullReferenceException.
    /// </summary>
    public static int get_treasure_filter(uint idtreasure_filter)
    {
        if (idtreasure_filter > 9u)
        {
            idtreasure_filter = 9u;
        }
        return (Global.getTemplate("treasure_filter", idtreasure_filter) as _treasure_filter).gold;
    }

    /// <summary>
    /// Returns the experience needed for the level, truncated to int, or 0 when the level has no
    /// row.
    /// </summary>
    public static int get_exp_require_character(int level)
    {
        _exp_require_character expRequire = Global.getTemplate("exp_require_character", (uint)level) as _exp_require_character;
        if (expRequire != null)
        {
            return (int)expRequire.exp;
        }
        return 0;
    }

    public static string get_trooprank(byte idrank)
    {
        _campaign_troop_rank troopRank = Global.getTemplate("campaign_troop_rank", (uint)idrank) as _campaign_troop_rank;
        if (troopRank != null)
        {
            return troopRank.name;
        }
        return string.Empty;
    }

    /// <summary>
    /// Invoked through "scenario +=", which records only the scenario's id on the character.
    /// </summary>
    public static void add_scenario(Scenario s)
    {
        Global.character_.addScenario(s.id);
    }
    public static string getFormatDate(uint t)
    {
        DateTime dateTime = TimeUtil.ServerTime(t);
        // Fills the localized pattern with the server time's month, then its day.
        return string.Format(__BaseUI.load_str(20598), dateTime.Month, dateTime.Day);
    }

    /// <summary>
    /// Hour 0 is shown as 24, so 00:05 prints "24:05"; other hours print with at least two digits.
    /// </summary>
    public static string getFormatDateTime(uint t)
    {
        DateTime dateTime = TimeUtil.ServerTime(t);
        int hour = dateTime.Hour;
        if (hour == 0)
        {
            hour = 24;
        }
        return string.Format("{0:D2}:", hour) + string.Format("{0:D2}", dateTime.Minute);
    }

    /// <summary>
    /// Splits seconds into hours, minutes and seconds, each padded to two digits: 3725 gives
    /// "01:02:05", and hours above 99 simply widen.
    /// </summary>
    public static string getFormatTime(int t)
    {
        int hours = t / 3600;
        int minutes = (t - hours * 3600) / 60;
        int seconds = t - hours * 3600 - minutes * 60;
        return string.Format("{0:D2}:", hours) + string.Format("{0:D2}:", minutes) + string.Format("{0:D2}", seconds);
    }

    /// <summary>
    /// Builds text from the nonzero parts only, each followed by its unit string; 3605 gives hours
    /// and seconds with no minutes, and 0 gives an empty string.
    /// </summary>
    public static string getStringTime(int t)
    {
        int hours = t / 3600;
        int minutes = (t - hours * 3600) / 60;
        int seconds = t - hours * 3600 - minutes * 60;
        string text = string.Empty;
        if (hours > 0)
        {
            text = text + hours + __BaseUI.load_str(21438);
        }
        if (minutes > 0)
        {
            text = text + minutes + __BaseUI.load_str(21439);
        }
        if (seconds > 0)
        {
            text = text + seconds + __BaseUI.load_str(21440);
        }
        return text;
    }

    /// <summary>
    /// Times before TimeUtil.ThisDay are given in days. Times between ThisDay and Now are given in
    /// whole hours when more than 3600 s old (7300 s gives 2), in minutes when more than 60 s old,
    /// and otherwise in seconds. Times not before Now give zero seconds.
    /// </summary>
    public static string getStringTimeIntervalBefore(uint time)
    {
        int count = 0;
        string result = string.Empty;
        if (TimeUtil.ThisDay > time)
        {
            // Days are rounded up unless the gap is an exact multiple: 90000 s gives 2, while
            // 86400 s gives 1.
            count = (((TimeUtil.ThisDay - time) % 86400u == 0u) ? ((int)(TimeUtil.ThisDay - time) / 86400) : ((int)(TimeUtil.ThisDay - time) / 86400 + 1));
            result = __BaseUI.load_str(20129, new object[]
            {
				count
			});
        }
        else if (TimeUtil.Now > time)
        {
            if (TimeUtil.Now - time > 3600u)
            {
                count = (int)(TimeUtil.Now - time) / 3600;
                result = __BaseUI.load_str(20130, new object[]
                {
					count
				});
            }
            else if (TimeUtil.Now - time > 60u)
            {
                count = (int)(TimeUtil.Now - time) / 60;
                result = __BaseUI.load_str(20131, new object[]
                {
					count
				});
            }
            else
            {
                count = (int)(TimeUtil.Now - time);
                result = __BaseUI.load_str(20132, new object[]
                {
					count
				});
            }
        }
        else
        {
            result = __BaseUI.load_str(20132, new object[]
            {
				0
			});
        }
        return result;
    }

    /// <summary>
    /// Times within a day of Now round up: 5400 s gives 2 hours and 61 s gives 2 minutes; below
    /// that, seconds are exact. Times not after Now give zero seconds.
    /// </summary>
    public static string getStringTimeIntervalAfter(uint time)
    {
        int count = 0;
        string result = string.Empty;
        if (time > TimeUtil.Now)
        {
            if (time - TimeUtil.Now > 86400u)
            {
                // This branch counts from ThisDay rather than from Now and rounds down, so a time
                // 3 days and 2 hours past ThisDay gives 3.
                count = (int)(time - TimeUtil.ThisDay) / 86400;
                result = __BaseUI.load_str(20907, new object[]
                {
					count
				});
            }
            else if (time - TimeUtil.Now > 3600u)
            {
                count = (((time - TimeUtil.Now) % 3600u == 0u) ? ((int)(time - TimeUtil.Now) / 3600) : ((int)(time - TimeUtil.Now) / 3600 + 1));
                result = __BaseUI.load_str(20908, new object[]
                {
					count
				});
            }
            else if (time - TimeUtil.Now > 60u)
            {
                count = (((time - TimeUtil.Now) % 60u == 0u) ? ((int)(time - TimeUtil.Now) / 60) : ((int)(time - TimeUtil.Now) / 60 + 1));
                result = __BaseUI.load_str(20909, new object[]
                {
					count
				});
            }
            else
            {
                count = (int)(time - TimeUtil.Now);
                result = __BaseUI.load_str(20911, new object[]
                {
					count
				});
            }
        }
        else
        {
            result = __BaseUI.load_str(20911, new object[]
            {
				0
			});
        }
        return result;
    }

    /// <summary>
    /// Reads AARRGGBB hex. Shorter strings are padded on the left from "FF000000", so "FF0000"
    /// becomes "FFFF0000", opaque red, and "" becomes opaque black. Only the first 8 characters are
    /// read, and non-hex characters make int.Parse throw.
    /// </summary>
    public static Color ParseColor(string clr)
    {
        string padding = "FF000000";
        if (clr.Length < 8)
        {
            clr = padding.Substring(0, 8 - clr.Length) + clr;
        }
        float[] channels = new float[4];
        for (int i = 0; i < 4; i++)
        {
            channels[i] = (float)int.Parse(clr.Substring(i * 2, 2), System.Globalization.NumberStyles.AllowHexSpecifier) / 255f;
        }
        // Channel 0 is alpha, so it is passed last to match Color's r, g, b, a order.
        return new Color(channels[1], channels[2], channels[3], channels[0]);
    }

    /// <summary>
    /// Runs the same search as getBuyTemplate.
    /// </summary>
    public static _buy_template get_buy_template(_buy_template.TYPE type, int count)
    {
        Hashtable templates = Global.getTemplates("buy_template");
        foreach (DictionaryEntry entry in templates)
        {
            _buy_template template = entry.Value as _buy_template;
            if (template.type == (byte)type && template.count_min <= count && template.count_max >= count)
            {
                return template;
            }
        }
        return null;
    }

    /// <summary>
    /// Empty names are ignored and other names overwrite their flag; getFirstCheck reads absent
    /// names as false.
    /// </summary>
    public static void setFirstCheck(string name, bool bCheck)
    {
        if (name == string.Empty)
        {
            return;
        }
        Global.FirstChecks[name] = bCheck;
    }

    public static bool getFirstCheck(string name)
    {
        return Global.FirstChecks.Contains(name) && (bool)Global.FirstChecks[name];
    }

    /// <summary>
    /// Same rules as the first-check pair: empty names are ignored and absent names read as false.
    /// </summary>
    public static void setGuideCheck(string name, bool bCheck)
    {
        if (name == string.Empty)
        {
            return;
        }
        Global.GuideChecks[name] = bCheck;
    }

    public static bool getGuideCheck(string name)
    {
        return Global.GuideChecks.Contains(name) && (bool)Global.GuideChecks[name];
    }

    public static void change_formgen(System.Collections.Generic.List<long> genids)
    {
        Global.FormGens = genids;
    }

    /// <summary>
    /// Writes 0 to 999 in Chinese numerals and returns empty outside that range. A zero tens place
    /// before a nonzero unit adds the zero word, so 105 gives 一百零五. 110 ends after the tens word,
    /// giving 一百十. 0 yields the zero word alone, because text is still empty at the last check.
    /// </summary>
    public static string getStringFromInt(int num)
    {
        if (num < 0 || num > 999)
        {
            return string.Empty;
        }
        string text = string.Empty;
        if (num >= 100)
        {
            text = text + Global.strNumbers[num / 100] + "百";
            num %= 100;
        }
        if (num >= 10)
        {
            text += Global.strNumbers2[num / 10];
            num %= 10;
        }
        else if (text != string.Empty && num != 0)
        {
            text += "零";
        }
        if (num > 0 || text == string.Empty)
        {
            text += Global.strNumbers[num];
        }
        return text;
    }

    /// <summary>
    /// Parses the quality row's color string; a missing row throws on the null cast.
    /// </summary>
    public static Color getEquipmentColor(uint id)
    {
        return Global.ParseColor((Global.getTemplate("item_quality", id) as _item_quality).color);
    }

    /// <summary>
    /// A missing id gives a new default _general_template instead of null, as do the spirit skill,
    /// amulet, gem, treasure, artifact, grave and campaign getters below.
    /// </summary>
    public static _general_template getGeneralTemplate(uint id)
    {
        _general_template template = Global.getTemplate("general_template", id) as _general_template;
        if (template == null)
        {
            template = new _general_template();
        }
        return template;
    }

    /// <summary>
    /// A missing id falls back to army row 1, which is null if that row is absent too.
    /// </summary>
    public static _army_template getArmyTemplate(uint id)
    {
        _army_template template = Global.getTemplate("army_template", id) as _army_template;
        if (template == null)
        {
            return Global.getTemplate("army_template", 1u) as _army_template;
        }
        return template;
    }

    /// <summary>
    /// A missing id falls back to skill row 1, which is null if that row is absent too.
    /// </summary>
    public static _skill getSkillTemplate(uint id)
    {
        _skill template = Global.getTemplate("skill", id) as _skill;
        if (template == null)
        {
            return Global.getTemplate("skill", 1u) as _skill;
        }
        return template;
    }

    public static _spirit_skill getSpiritSkillTemplate(uint id)
    {
        _spirit_skill template = Global.getTemplate("spirit_skill", id) as _spirit_skill;
        if (template == null)
        {
            template = new _spirit_skill();
        }
        return template;
    }

    public static _spirit_skill_type getSpiritSkillTypeTemplate(uint id)
    {
        _spirit_skill_type template = Global.getTemplate("spirit_skill_type", id) as _spirit_skill_type;
        if (template == null)
        {
            template = new _spirit_skill_type();
        }
        return template;
    }

    public static _amulet_template getAmuletTemplate(uint id)
    {
        _amulet_template template = Global.getTemplate("amulet_template", id) as _amulet_template;
        if (template == null)
        {
            template = new _amulet_template();
        }
        return template;
    }

    public static _gem_template getGemTemplate(uint id)
    {
        _gem_template template = Global.getTemplate("gem_template", id) as _gem_template;
        if (template == null)
        {
            template = new _gem_template();
        }
        return template;
    }

    public static _treasure_type getTreasureTypeTemplate(uint id)
    {
        _treasure_type template = Global.getTemplate("treasure_type", id) as _treasure_type;
        if (template == null)
        {
            template = new _treasure_type();
        }
        return template;
    }

    /// <summary>
    /// Scans rows for an exact name match and returns a default object when none match; the direct
    /// cast throws if a row is some other type.
    /// </summary>
    public static _treasure_type getTreasureTypeTemplate(string name)
    {
        Hashtable templates = Global.getTemplates("treasure_type");
        foreach (DictionaryEntry entry in templates)
        {
            _treasure_type template = (_treasure_type)entry.Value;
            if (template.name == name)
            {
                return template;
            }
        }
        return new _treasure_type();
    }

    public static _artifact_template getArtifactTemplate(uint id)
    {
        _artifact_template template = Global.getTemplate("artifact_template", id) as _artifact_template;
        if (template == null)
        {
            template = new _artifact_template();
        }
        return template;
    }

    public static _grave getGraveTemplate(uint id)
    {
        _grave template = Global.getTemplate("grave", id) as _grave;
        if (template == null)
        {
            template = new _grave();
        }
        return template;
    }

    public static _sealdevil_campaign getSDCampaignTemplate(uint id)
    {
        _sealdevil_campaign template = Global.getTemplate("sealdevil_campaign", id) as _sealdevil_campaign;
        if (template == null)
        {
            template = new _sealdevil_campaign();
        }
        return template;
    }

    /// <summary>
    /// Returns the origin recorded for g_id, or g_id itself cut to 16 bits when no row exists, so
    /// 70000 becomes 4464.
    /// </summary>
    public static ushort GetOriginId(uint g_id)
    {
        _general_origin generalOrigin = Global.getTemplate("general_origin", g_id) as _general_origin;
        ushort originId = (ushort)g_id;
        if (generalOrigin != null)
        {
            originId = generalOrigin.origin;
        }
        return originId;
    }
    /// <summary>
    /// Opens the URL through Application.OpenURL and also asks the host page's OpenWindow function
    /// to open it, passing type along.
    /// </summary>
    public static void IEExplore(string url, string type)
    {
        Logger.Log("IEExplore:" + url);
        Application.OpenURL(url);
        Application.ExternalCall("OpenWindow", new object[] { url, type });
    }

    /// <summary>
    /// Walks general_slot rows in ascending key order and keeps the slot of the last row whose
    /// level the character has reached, stopping at the first row above it; this relies on levels
    /// rising with keys. With rows at levels 1, 10 and 20 and character level 15, the second row's
    /// slot is returned. An empty table, or a first row above the level, gives 0.
    /// </summary>
    public static int CalcLevelSlot()
    {
        int result = 0;
        Hashtable templates = Global.getTemplates("general_slot");
        ArrayList keys = new ArrayList(templates.Keys);
        keys.Sort();
        for (int i = 0; i < keys.Count; i++)
        {
            if (Global.character_.level >= ((_general_slot)templates[keys[i]]).level)
            {
                result = ((_general_slot)templates[keys[i]]).slot;
            }
            else
            {
                break;
            }
        }
        return result;
    }

    public static void Level10Http()
    {
        Application.ExternalCall("ads_js_conv10");
    }

    public static void newgen_unlock(int count)
    {
        Global.newgen_count += count;
    }

    public static void newgen_reset(int count)
    {
        Global.newgen_count = count;
    }

    /// <summary>
    /// Decrements with no floor, so the count can drop below zero.
    /// </summary>
    public static void newgen_remove()
    {
        Global.newgen_count--;
    }

    /// <summary>
    /// Days since server_open_time as a fraction: 129600 s gives 1.5.
    /// </summary>
    public static float CalcServerOpenDays()
    {
        int server_open_time = Global.character_.server_open_time;
        float result = (float)((long)(ulong)TimeUtil.Now - Global.character_.server_open_time) / 60f / 60f / 24f;
        return result;
    }

    /// <summary>
    /// Digit words indexed 0 to 9, used by getStringFromInt for hundreds and units; strNumbers2
    /// holds the tens words under the same indexes.
    /// </summary>
    private static readonly string[] strNumbers = new string[]
	{
        "零",
		"一",
		"二",
		"三",
		"四",
		"五",
		"六",
		"七",
		"八",
		"九"
	};

	private static readonly string[] strNumbers2 = new string[]
	{
        "零",
		"十",
		"二十",
		"三十",
		"四十",
		"五十",
		"六十",
		"七十",
		"八十",
		"九十"
	};
    /// <summary>
    /// Chains rune_template to rune_names to a localized name, then formats it with the rune's
    /// rank; a missing rune row throws when rune_type is read.
    /// </summary>
    public static string getRuneName(int idrune)
    {
        _rune_template rune = Global.getTemplate("rune_template", (uint)idrune) as _rune_template;
        _rune_names runeName = Global.getTemplate("rune_names", rune.rune_type) as _rune_names;
        string text = __BaseUI.load_str(runeName.name);
        return __BaseUI.load_str(21275, new object[]
        {
            rune.rank,
            text
        });
    }

    public static void add_image_message(string name, string url, string md5, uint len)
    {
        Global.image_messages[name] = new ImageMessage(name, url, md5, len);
    }

    /// <summary>
    /// Null when the name is unknown.
    /// </summary>
    public static ImageMessage get_image_message(string name)
    {
        if (Global.image_messages.ContainsKey(name))
        {
            return Global.image_messages[name];
        }
        return null;
    }

    /// <summary>
    /// Reached through "login_message +=": it lists the message and registers its image under
    /// d.name.
    /// </summary>
    public static void add_login_message(game.net.data.StoC.LoginMessage d)
    {
        Global.login_messages.Add(new LoginMessage(d));
        Global.add_image_message(d.name, d.url, d.md5, d.file_size);
    }

    /// <summary>
    /// Every message is listed and its image registered. Spirit and exchange types also mark their
    /// shared record active and read d.param as comma-separated key:value pairs; for example,
    /// "exp:1.5,unlimit:true" sets exp_extern to 1.5 and unlimit_time to true. Entries without a
    /// colon, and unknown keys, are skipped. A malformed number makes Parse throw, leaving keys set
    /// up to that point.
    /// </summary>
    public static void add_timelimit_message(game.net.data.StoC.TimeLimitMessage d)
    {
        Global.timelimit_messages.Add(new TimeLimitMessage(d));
        Global.add_image_message(d.name, d.url, d.md5, d.file_size);
        if (d.type == "spirit")
        {
            Global.tlm_spirit.Set(d);
            Global.tlm_spirit.isactive = true;
            string[] pairs = d.param.Split(new char[] { ',' });
            for (int i = 0; i < pairs.Length; i++)
            {
                string[] pair = pairs[i].Split(new char[] { ':' });
                if (pair.Length > 1)
                {
                    if (pair[0] == "exp")
                        Global.tlm_spirit.exp_extern = float.Parse(pair[1]);
                    else if (pair[0] == "fruit")
                        Global.tlm_spirit.fruit_extern = float.Parse(pair[1]);
                    else if (pair[0] == "unlimit")
                        Global.tlm_spirit.unlimit_time = (pair[1] == "true" ? true : false);
                    else if (pair[0] == "diamond_gold_ratio")
                        Global.tlm_spirit.diamond_gold_ratio = int.Parse(pair[1]);
                }
            }
        }
        else if (d.type == "exchange")
        {
            Global.tlm_exchange.Set(d);
            Global.tlm_exchange.isactive = true;
            string[] pairs = d.param.Split(new char[] { ',' });
            for (int i = 0; i < pairs.Length; i++)
            {
                string[] pair = pairs[i].Split(new char[] { ':' });
                if (pair.Length > 1)
                {
                    if (pair[0] == "money")
                        Global.tlm_exchange.money_extern = float.Parse(pair[1]);
                    else if (pair[0] == "diamond_gold_ratio")
                        Global.tlm_spirit.diamond_gold_ratio = int.Parse(pair[1]);
                }
            }
        }
    }

    /// <summary>
    /// Empties the list and calls reset on both shared records.
    /// </summary>
    public static void clearTimeLimitMessages()
    {
        Global.timelimit_messages.Clear();
        Global.tlm_spirit.reset();
        Global.tlm_exchange.reset();
    }

    public static void add_tempevent_message(game.net.data.StoC.TempEventMessage d)
    {
        Global.tempevent_messages.Add(new TempEventMessage(d));
        Global.add_image_message(d.name, d.url, d.md5, d.file_size);
    }

    public static void clearTempEventMessages()
    {
        Global.tempevent_messages.Clear();
    }

    public static string DecodeUnicode(string str)
    {
        string strRet = string.Empty;
        System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(str, @"\\u([\w]{2})([\w]{2})", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        byte[] bts = new byte[2];
        foreach (System.Text.RegularExpressions.Match m in mc)
        {
            bts[0] = (byte)int.Parse(m.Groups[2].Value, System.Globalization.NumberStyles.HexNumber);
            bts[1] = (byte)int.Parse(m.Groups[1].Value, System.Globalization.NumberStyles.HexNumber);
            strRet += System.Text.Encoding.Unicode.GetString(bts);
        }

        return strRet;
    }

    // The screen's width over its height; FormationUI widens a touch's drag threshold by it.
    public static float whratio
    {
        get { return (float)Screen.width / (float)Screen.height; }
    }

    // VIP levels from which features show. The auto brawl button's level is not in the
    // templates or the code; 3 is the level the other auto and take-all buttons ask for.
    public enum VIP
    {
        brawl_auto = 3,
    }
}

// The screens also name it Database.Global.
namespace Database { public class Global : global::Global { } }
