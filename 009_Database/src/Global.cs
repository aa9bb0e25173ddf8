using Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

// Token: 0x02000339 RID: 825
public class Global
{
    // Token: 0x04000C5F RID: 3167
    public const int er_maxRank = 5;

    // Token: 0x04000C01 RID: 3073
    public const string ClientVersion = "v1_39";

    // Token: 0x04000C3F RID: 3135
    public static bool m_bInit = false;

    // Token: 0x04000C40 RID: 3136
    public static game.net.tcp_client m_client = new game.net.tcp_client();

    // Token: 0x04000C43 RID: 3139
    public static bool bigui = false;

    // Token: 0x04000C46 RID: 3142
    public static int max_level = 95;

    // Token: 0x04000C47 RID: 3143
    public static bool extern_enabled = true;

    // Token: 0x04000C48 RID: 3144
    public static bool relogin = false;

    // Token: 0x04000C49 RID: 3145
    public static uint asset_version = 0u;

    // Token: 0x04000C4A RID: 3146
    public static string launcher_exe = string.Empty;

    // Token: 0x04000C4B RID: 3147
    public static string i18n = string.Empty;

    // Token: 0x04000C4C RID: 3148
    public static bool bgmode_run = true;

    // Token: 0x04000C4E RID: 3150
    public static ulong userid = 0uL;

    // Token: 0x04000C4F RID: 3151
    public static uint zoneid = 0u;

    // Token: 0x04000C50 RID: 3152
    public static uint premium_time_new = 1389715200u; //2014-1-15 0:0:0

    // Token: 0x04000C51 RID: 3153
    public static bool is_new_user = false;

    // Token: 0x04000C4D RID: 3149
    public static System.Collections.IDictionary game_data;

    // Token: 0x04000C52 RID: 3154
    public static Character character_ = new Character();

    // Token: 0x04000C53 RID: 3155
    public static CrossCraft craft_ = new CrossCraft();

    // Token: 0x04000C55 RID: 3157
    public static CrossCraft craft_world = new CrossCraft();

    // Token: 0x04000C56 RID: 3158
    public static CrossCraft craft_tactic = new CrossCraft();

    // Token: 0x04000C57 RID: 3159
    public static CrossNation nation_ = new CrossNation();

    // Token: 0x04000C58 RID: 3160
    public static CrossTeamFight teamfight_ = new CrossTeamFight();

    // Token: 0x04000C59 RID: 3161
    public static Dictionary<ulong, byte[]> battle_reports = new Dictionary<ulong, byte[]>();

    // Token: 0x04000C5A RID: 3162
    public static Dictionary<ulong, byte[]> cross_reports = new Dictionary<ulong, byte[]>();

    // Token: 0x04000C5B RID: 3163
    public static List<byte> lucky_products = new List<byte>();

    // Token: 0x04000C5C RID: 3164
    public static Hashtable FirstChecks = new Hashtable();

    // Token: 0x04000C5D RID: 3165
    public static Hashtable GuideChecks = new Hashtable();

    // Token: 0x04000CB3 RID: 3251
    public static int newgen_count = 0;

    // Token: 0x04000C5E RID: 3166
    public static bool anti_addicted_on = false;

    // Token: 0x04000C60 RID: 3168
    public static System.Collections.Generic.List<long> FormGens = new System.Collections.Generic.List<long>();

    // Token: 0x04000CB2 RID: 3250
    public static int _quest_act_num = 0;

    // Token: 0x04000C64 RID: 3172
    public static bool showEquipmentUI = false;

    // Token: 0x04000C65 RID: 3173
    public static bool EquipmentUI_isSetToolTips = true;

    // Token: 0x04000C68 RID: 3176
    public static bool fullScreenUI = false;

    // Token: 0x04000CA3 RID: 3235
    public static System.Collections.Generic.Dictionary<string, ImageMessage> image_messages = new System.Collections.Generic.Dictionary<string, ImageMessage>();

    // Token: 0x04000CA5 RID: 3237
    public static System.Collections.Generic.List<LoginMessage> login_messages = new System.Collections.Generic.List<LoginMessage>();

    // Token: 0x04000CA7 RID: 3239
    public static System.Collections.Generic.List<TimeLimitMessage> timelimit_messages = new System.Collections.Generic.List<TimeLimitMessage>();

    // Token: 0x04000CA8 RID: 3240
    public static TimeLimitMessage_Spirit tlm_spirit = new TimeLimitMessage_Spirit();

    // Token: 0x04000CA9 RID: 3241
    public static TimeLimitMessage_Exchange tlm_exchange = new TimeLimitMessage_Exchange();

    // Token: 0x04000CAC RID: 3244
    public static System.Collections.Generic.List<TempEventMessage> tempevent_messages = new System.Collections.Generic.List<TempEventMessage>();

    // Callers add a message with "Global.login_message += msg", which runs add_login_message; so
    // for the other two.
    public static Global.Adder<game.net.data.StoC.LoginMessage> login_message = new Global.Adder<game.net.data.StoC.LoginMessage>(Global.add_login_message);

    public static Global.Adder<game.net.data.StoC.TimeLimitMessage> timelimit_message = new Global.Adder<game.net.data.StoC.TimeLimitMessage>(Global.add_timelimit_message);

    public static Global.Adder<game.net.data.StoC.TempEventMessage> tempevent_message = new Global.Adder<game.net.data.StoC.TempEventMessage>(Global.add_tempevent_message);

    public static Global.Adder<Scenario> scenario = new Global.Adder<Scenario>(Global.add_scenario);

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

    // Token: 0x04000CBC RID: 3260
    public static bool wifi = false;

    // Token: 0x04000CBD RID: 3261
    public static bool download_permission = false;

    // Token: 0x04000CC0 RID: 3264
    public static UnityEngine.Vector2 scrollOffset = new UnityEngine.Vector2(1f, 1f);

    // Token: 0x04000CC1 RID: 3265
    public static bool need_font = false;

    // Token: 0x04000CC2 RID: 3266
    public static Font andFont = null;

    // Token: 0x04000CC3 RID: 3267
    public static bool use_tw_assets = false;

    // Token: 0x06001C26 RID: 7206 RVA: 0x000CF92C File Offset: 0x000CDB2C
    public static bool is_premium_new()
    {
        // Strictly later: a server opened exactly at premium_time_new does not count.
        return (Global.character_.server_open_time > (long)Global.premium_time_new) ? true : false;
    }

    // Token: 0x06001C27 RID: 7207 RVA: 0x000CF954 File Offset: 0x000CDB54
    public static void ExternalCall(string functionName, params object[] args)
    {
        // Only forwards to the hosting page for new users; for everyone else this is a no-op.
        if (is_new_user)
            UnityEngine.Application.ExternalCall(functionName, args);
    }
    // Token: 0x06001C29 RID: 7209 RVA: 0x000CF960 File Offset: 0x000CDB60
    public static Hashtable getTemplates(string name)
    {
        return db_loader.getTable(name);
    }

    // Token: 0x06001C2A RID: 7210 RVA: 0x000CF968 File Offset: 0x000CDB68
    public static object getTemplate(string name, uint id)
    {
        return db_loader.getObject(name, id);
    }

    // Token: 0x06001C2B RID: 7211 RVA: 0x000CF974 File Offset: 0x000CDB74
    public static _buy_template getBuyTemplate(_buy_template.TYPE type, int count)
    {
        // Ranges are inclusive on both ends. Hashtable order is unspecified, so if two rows of one
        // type overlap, either may be returned. Returns null when no row matches.
        Hashtable templates = Global.getTemplates("buy_template");
        foreach (DictionaryEntry entry in templates)
        {
            // Every row must be a _buy_template, otherwise the field access throws.
            _buy_template template = entry.Value as _buy_template;
            if (template.type == (byte)type && template.count_min <= count && template.count_max >= count)
            {
                return template;
            }
        }
        return null;
    }

    // Token: 0x06001C2E RID: 7214 RVA: 0x000CF9F8 File Offset: 0x000CDBF8
    public byte[] getBattleReport(ulong id)
    {
        if (Global.battle_reports.ContainsKey(id))
        {
            return Global.battle_reports[id];
        }
        return null;
    }

    // Token: 0x06001C2F RID: 7215 RVA: 0x000CFA14 File Offset: 0x000CDC14
    public byte[] getCrossReport(ulong id)
    {
        if (Global.cross_reports.ContainsKey(id))
        {
            return Global.cross_reports[id];
        }
        return null;
    }

    // Token: 0x06001C30 RID: 7216 RVA: 0x000CFA30 File Offset: 0x000CDC30
    public static void makeLuckyProducts(System.Collections.Generic.List<uint> lp)
    {
        // Replaces the whole list rather than merging.
        Global.lucky_products.Clear();
        foreach (uint product in lp)
        {
            // The cast keeps only the low 8 bits, so 300 would be stored as 44.
            Global.lucky_products.Add((byte)product);
        }
    }

    // Token: 0x06001C32 RID: 7218 RVA: 0x000CFAA0 File Offset: 0x000CDCA0
    public static BuildingIsland getIsland(byte id)
    {
        // Returns the island from the first area that holds the id; null if none does.
        foreach (BuildingArea buildingArea in Global.character_.building_areas.Values)
        {
            if (buildingArea.m_islands.ContainsKey(id))
            {
                return buildingArea.m_islands[id];
            }
        }
        return null;
    }

    // Token: 0x06001C34 RID: 7220 RVA: 0x000CFB38 File Offset: 0x000CDD38
    public static string getText(string name)
    {
        return Global.getText(name, "chs");
    }

    // Token: 0x06001C35 RID: 7221 RVA: 0x000CFB48 File Offset: 0x000CDD48
    public static string getText(string name, string type)
    {
        Hashtable templates = Global.getTemplates("text_names");
        // Unknown names give an empty string; the stored value must be a boxed uint or the cast
        // throws.
        if (templates.ContainsKey(name))
        {
            return Global.getText((uint)templates[name], "chs");
        }
        return string.Empty;
    }

    // Token: 0x06001C36 RID: 7222 RVA: 0x000CFB84 File Offset: 0x000CDD84
    public static string getText(uint id)
    {
        return Global.getText(id, "chs");
    }

    // Token: 0x06001C37 RID: 7223 RVA: 0x000CFB94 File Offset: 0x000CDD94
    public static string getText(uint id, string type)
    {
        // Missing ids give an empty string rather than null.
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

    // Token: 0x06001C38 RID: 7224 RVA: 0x000CFBCC File Offset: 0x000CDDCC
    public static string get_uibutton(uint idui_button)
    {
        _ui_button button = Global.getTemplate("ui_button", idui_button) as _ui_button;
        if (button != null)
        {
            return button.name;
        }
        return string.Empty;
    }

    // Token: 0x06001C39 RID: 7225 RVA: 0x000CFC00 File Offset: 0x000CDE00
    public static int get_treasure_filter(uint idtreasure_filter)
    {
        // Ids above 9 share row 9. The row is dereferenced directly, so it must exist.
        if (idtreasure_filter > 9u)
        {
            idtreasure_filter = 9u;
        }
        return (Global.getTemplate("treasure_filter", idtreasure_filter) as _treasure_filter).gold;
    }

    // Token: 0x06001C3A RID: 7226 RVA: 0x000CFC2C File Offset: 0x000CDE2C
    public static int get_exp_require_character(int level)
    {
        // Levels with no row report 0 experience.
        _exp_require_character expRequire = Global.getTemplate("exp_require_character", (uint)level) as _exp_require_character;
        if (expRequire != null)
        {
            return (int)expRequire.exp;
        }
        return 0;
    }

    // Token: 0x06001C3B RID: 7227 RVA: 0x000CFC60 File Offset: 0x000CDE60
    public static string get_trooprank(byte idrank)
    {
        _campaign_troop_rank troopRank = Global.getTemplate("campaign_troop_rank", (uint)idrank) as _campaign_troop_rank;
        if (troopRank != null)
        {
            return troopRank.name;
        }
        return string.Empty;
    }

    // Token: 0x06001C3E RID: 7230 RVA: 0x000CFC9C File Offset: 0x000CDE9C
    public static void add_scenario(Scenario s)
    {
        Global.character_.addScenario(s.id);
    }
    // Token: 0x06001C3F RID: 7231 RVA: 0x000CFCB0 File Offset: 0x000CDEB0
    public static string getFormatDate(uint t)
    {
        // Only month and day reach the format string.
        DateTime dateTime = TimeUtil.ServerTime(t);
        return string.Format(__BaseUI.load_str(20598), dateTime.Month, dateTime.Day);
    }

    // Token: 0x06001C40 RID: 7232 RVA: 0x000CFCE8 File Offset: 0x000CDEE8
    public static string getFormatDateTime(uint t)
    {
        DateTime dateTime = TimeUtil.ServerTime(t);
        int hour = dateTime.Hour;
        // Midnight is shown as 24, so 00:30 reads "24:30".
        if (hour == 0)
        {
            hour = 24;
        }
        return string.Format("{0:D2}:", hour) + string.Format("{0:D2}", dateTime.Minute);
    }

    // Token: 0x06001C41 RID: 7233 RVA: 0x000CFD34 File Offset: 0x000CDF34
    public static string getFormatTime(int t)
    {
        // Example: 3725 gives 1 h, 2 min, 5 s, formatted "01:02:05". Hours are not wrapped at 24.
        int hours = t / 3600;
        int minutes = (t - hours * 3600) / 60;
        int seconds = t - hours * 3600 - minutes * 60;
        return string.Format("{0:D2}:", hours) + string.Format("{0:D2}:", minutes) + string.Format("{0:D2}", seconds);
    }

    // Token: 0x06001C42 RID: 7234 RVA: 0x000CFDA8 File Offset: 0x000CDFA8
    public static string getStringTime(int t)
    {
        int hours = t / 3600;
        int minutes = (t - hours * 3600) / 60;
        int seconds = t - hours * 3600 - minutes * 60;
        // Zero parts are left out, so 3605 gives hours and seconds only, and 0 gives an empty
        // string.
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

    // Token: 0x06001C49 RID: 7241 RVA: 0x000CFF18 File Offset: 0x000CE118
    public static string getStringTimeIntervalBefore(uint time)
    {
        int count = 0;
        string result = string.Empty;
        // Older than ThisDay counts in days, rounded up: a gap of 90000 s from ThisDay gives 2.
        if (TimeUtil.ThisDay > time)
        {
            count = (((TimeUtil.ThisDay - time) % 86400u == 0u) ? ((int)(TimeUtil.ThisDay - time) / 86400) : ((int)(TimeUtil.ThisDay - time) / 86400 + 1));
            result = __BaseUI.load_str(20129, new object[]
            {
				count
			});
        }
        else if (TimeUtil.Now > time)
        {
            // Within the day, hours and minutes are rounded down: 7199 s ago gives 1 hour.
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
            // Times in the future are shown as zero seconds.
            result = __BaseUI.load_str(20132, new object[]
            {
				0
			});
        }
        return result;
    }

    // Token: 0x06001C51 RID: 7249 RVA: 0x000D001C File Offset: 0x000CE21C
    public static string getStringTimeIntervalAfter(uint time)
    {
        int count = 0;
        string result = string.Empty;
        if (time > TimeUtil.Now)
        {
            // More than a day ahead counts whole days from ThisDay, not from Now, rounded down.
            if (time - TimeUtil.Now > 86400u)
            {
                count = (int)(time - TimeUtil.ThisDay) / 86400;
                result = __BaseUI.load_str(20907, new object[]
                {
					count
				});
            }
            else if (time - TimeUtil.Now > 3600u)
            {
                // Hours and minutes here round up: 3601 s ahead gives 2 hours, 61 s gives 2
                // minutes.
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
            // Times now or past are shown as zero seconds.
            result = __BaseUI.load_str(20911, new object[]
            {
				0
			});
        }
        return result;
    }

    // Token: 0x06001C53 RID: 7251 RVA: 0x000D0110 File Offset: 0x000CE310
    public static Color ParseColor(string clr)
    {
        // Input is hex AARRGGBB. Shorter strings are left-padded from this mask, so "FF0000"
        // becomes "FFFF0000", opaque red. A null string throws.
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
        // Reorders the parsed ARGB into Unity's RGBA constructor.
        return new Color(channels[1], channels[2], channels[3], channels[0]);
    }

    // Token: 0x06001C54 RID: 7252 RVA: 0x000D0194 File Offset: 0x000CE394
    public static _buy_template get_buy_template(_buy_template.TYPE type, int count)
    {
        // Same search as getBuyTemplate: inclusive range, first match in Hashtable order, null if
        // none.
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

    // Token: 0x06001C57 RID: 7255 RVA: 0x000D0218 File Offset: 0x000CE418
    public static void setFirstCheck(string name, bool bCheck)
    {
        // Empty names are ignored; a null name makes the Hashtable throw.
        if (name == string.Empty)
        {
            return;
        }
        Global.FirstChecks[name] = bCheck;
    }

    // Token: 0x06001C58 RID: 7256 RVA: 0x000D023C File Offset: 0x000CE43C
    public static bool getFirstCheck(string name)
    {
        // Names never set read as false.
        return Global.FirstChecks.Contains(name) && (bool)Global.FirstChecks[name];
    }

    // Token: 0x06001C59 RID: 7257 RVA: 0x000D0268 File Offset: 0x000CE468
    public static void setGuideCheck(string name, bool bCheck)
    {
        // Empty names are ignored; a null name makes the Hashtable throw.
        if (name == string.Empty)
        {
            return;
        }
        Global.GuideChecks[name] = bCheck;
    }

    // Token: 0x06001C5A RID: 7258 RVA: 0x000D028C File Offset: 0x000CE48C
    public static bool getGuideCheck(string name)
    {
        // Names never set read as false.
        return Global.GuideChecks.Contains(name) && (bool)Global.GuideChecks[name];
    }

    // Token: 0x06001C5B RID: 7259 RVA: 0x000D02B8 File Offset: 0x000CE4B8
    public static void change_formgen(System.Collections.Generic.List<long> genids)
    {
        // Keeps the caller's list itself, so later changes by the caller show through.
        Global.FormGens = genids;
    }

    // Token: 0x06001C5C RID: 7260 RVA: 0x000D02C0 File Offset: 0x000CE4C0
    public static string getStringFromInt(int num)
    {
        // Writes 0..999 in Chinese numerals; anything outside gives an empty string.
        if (num < 0 || num > 999)
        {
            return string.Empty;
        }
        string text = string.Empty;
        if (num >= 100)
        {
            // 305 starts as "三百" with 5 left over.
            text = text + Global.strNumbers[num / 100] + "百";
            num %= 100;
        }
        if (num >= 10)
        {
            // strNumbers2 already carries the tens word, so 15 becomes "十五" and 120 becomes
            // "一百二十".
            text += Global.strNumbers2[num / 10];
            num %= 10;
        }
        else if (text != string.Empty && num != 0)
        {
            // A zero tens digit between hundreds and units is spoken: 305 gives "三百零五", while 300
            // stays "三百".
            text += "零";
        }
        // Zero itself gives "零"; a trailing zero after other digits is dropped.
        if (num > 0 || text == string.Empty)
        {
            text += Global.strNumbers[num];
        }
        return text;
    }

    // Token: 0x06001C5D RID: 7261 RVA: 0x000D0368 File Offset: 0x000CE568
    public static Color getEquipmentColor(uint id)
    {
        // The quality row must exist and hold a colour string ParseColor accepts.
        return Global.ParseColor((Global.getTemplate("item_quality", id) as _item_quality).color);
    }

    // Token: 0x06001C5E RID: 7262 RVA: 0x000D0384 File Offset: 0x000CE584
    public static _general_template getGeneralTemplate(uint id)
    {
        // A blank template stands in for missing ids so callers can read fields without a null
        // check. The same applies to the getters below that return a new object.
        _general_template template = Global.getTemplate("general_template", id) as _general_template;
        if (template == null)
        {
            template = new _general_template();
        }
        return template;
    }

    // Token: 0x06001C5F RID: 7263 RVA: 0x000D03B4 File Offset: 0x000CE5B4
    public static _army_template getArmyTemplate(uint id)
    {
        // Missing ids fall back to row 1, which is null if that row is also absent.
        _army_template template = Global.getTemplate("army_template", id) as _army_template;
        if (template == null)
        {
            return Global.getTemplate("army_template", 1u) as _army_template;
        }
        return template;
    }

    // Token: 0x06001C60 RID: 7264 RVA: 0x000D03EC File Offset: 0x000CE5EC
    public static _skill getSkillTemplate(uint id)
    {
        // Missing ids fall back to row 1, which is null if that row is also absent.
        _skill template = Global.getTemplate("skill", id) as _skill;
        if (template == null)
        {
            return Global.getTemplate("skill", 1u) as _skill;
        }
        return template;
    }

    // Token: 0x06001C61 RID: 7265 RVA: 0x000D0424 File Offset: 0x000CE624
    public static _spirit_skill getSpiritSkillTemplate(uint id)
    {
        _spirit_skill template = Global.getTemplate("spirit_skill", id) as _spirit_skill;
        if (template == null)
        {
            template = new _spirit_skill();
        }
        return template;
    }

    // Token: 0x06001C62 RID: 7266 RVA: 0x000D0450 File Offset: 0x000CE650
    public static _spirit_skill_type getSpiritSkillTypeTemplate(uint id)
    {
        _spirit_skill_type template = Global.getTemplate("spirit_skill_type", id) as _spirit_skill_type;
        if (template == null)
        {
            template = new _spirit_skill_type();
        }
        return template;
    }

    // Token: 0x06001C63 RID: 7267 RVA: 0x000D047C File Offset: 0x000CE67C
    public static _amulet_template getAmuletTemplate(uint id)
    {
        _amulet_template template = Global.getTemplate("amulet_template", id) as _amulet_template;
        if (template == null)
        {
            template = new _amulet_template();
        }
        return template;
    }

    // Token: 0x06001C64 RID: 7268 RVA: 0x000D04A8 File Offset: 0x000CE6A8
    public static _gem_template getGemTemplate(uint id)
    {
        _gem_template template = Global.getTemplate("gem_template", id) as _gem_template;
        if (template == null)
        {
            template = new _gem_template();
        }
        return template;
    }

    // Token: 0x06001C65 RID: 7269 RVA: 0x000D04D4 File Offset: 0x000CE6D4
    public static _treasure_type getTreasureTypeTemplate(uint id)
    {
        _treasure_type template = Global.getTemplate("treasure_type", id) as _treasure_type;
        if (template == null)
        {
            template = new _treasure_type();
        }
        return template;
    }

    // Token: 0x06001C66 RID: 7270 RVA: 0x000D0500 File Offset: 0x000CE700
    public static _treasure_type getTreasureTypeTemplate(string name)
    {
        // Linear search by name; the first match in Hashtable order wins, and a blank template is
        // returned when none matches.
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

    // Token: 0x06001C67 RID: 7271 RVA: 0x000D058C File Offset: 0x000CE78C
    public static _artifact_template getArtifactTemplate(uint id)
    {
        _artifact_template template = Global.getTemplate("artifact_template", id) as _artifact_template;
        if (template == null)
        {
            template = new _artifact_template();
        }
        return template;
    }

    // Token: 0x06001C68 RID: 7272 RVA: 0x000D05B8 File Offset: 0x000CE7B8
    public static _grave getGraveTemplate(uint id)
    {
        _grave template = Global.getTemplate("grave", id) as _grave;
        if (template == null)
        {
            template = new _grave();
        }
        return template;
    }

    // Token: 0x06001C69 RID: 7273 RVA: 0x000D05E4 File Offset: 0x000CE7E4
    public static _sealdevil_campaign getSDCampaignTemplate(uint id)
    {
        _sealdevil_campaign template = Global.getTemplate("sealdevil_campaign", id) as _sealdevil_campaign;
        if (template == null)
        {
            template = new _sealdevil_campaign();
        }
        return template;
    }

    // Token: 0x06001C6A RID: 7274 RVA: 0x000D0610 File Offset: 0x000CE810
    public static ushort GetOriginId(uint g_id)
    {
        _general_origin generalOrigin = Global.getTemplate("general_origin", g_id) as _general_origin;
        // Without an origin row the id is its own origin, truncated to 16 bits (70000 gives 4464).
        ushort originId = (ushort)g_id;
        if (generalOrigin != null)
        {
            originId = generalOrigin.origin;
        }
        return originId;
    }
    // Token: 0x06001C6B RID: 7275 RVA: 0x000D0640 File Offset: 0x000CE840
    public static void IEExplore(string url, string type)
    {
        // Opens the URL in the client and also asks the hosting page to open it through
        // "OpenWindow".
        Logger.Log("IEExplore:" + url);
        Application.OpenURL(url);
        Application.ExternalCall("OpenWindow", new object[] { url, type });
    }

    // Token: 0x06001C6D RID: 7277 RVA: 0x000D06AC File Offset: 0x000CE8AC
    public static int CalcLevelSlot()
    {
        int result = 0;
        // Keys are sorted so rows are checked in ascending key order. This assumes the level
        // thresholds rise with the key; the scan stops at the first row the character has not
        // reached.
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
        // 0 when the character meets no row.
        return result;
    }

    // Token: 0x06001C6E RID: 7278 RVA: 0x000D0748 File Offset: 0x000CE948
    public static void Level10Http()
    {
        Application.ExternalCall("ads_js_conv10");
    }

    // Token: 0x06001C6F RID: 7279 RVA: 0x000D0754 File Offset: 0x000CE954
    public static void newgen_unlock(int count)
    {
        // Adds to the counter rather than replacing it; newgen_reset sets it outright.
        Global.newgen_count += count;
    }

    // Token: 0x06001C70 RID: 7280 RVA: 0x000D0764 File Offset: 0x000CE964
    public static void newgen_reset(int count)
    {
        Global.newgen_count = count;
    }

    // Token: 0x06001C71 RID: 7281 RVA: 0x000D076C File Offset: 0x000CE96C
    public static void newgen_remove()
    {
        Global.newgen_count--;
    }

    // Token: 0x06001C72 RID: 7282 RVA: 0x000D077C File Offset: 0x000CE97C
    public static float CalcServerOpenDays()
    {
        int server_open_time = Global.character_.server_open_time;
        // Fractional days since the server opened: 129600 s gives 1.5.
        float result = (float)((long)(ulong)TimeUtil.Now - Global.character_.server_open_time) / 60f / 60f / 24f;
        return result;
    }

    /// <summary>
    /// Indexed by a single digit 0..9.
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

	// Token: 0x04000C69 RID: 3177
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
    // Token: 0x06001C73 RID: 7283 RVA: 0x000D07B8 File Offset: 0x000CE9B8
    public static string getRuneName(int idrune)
    {
        // The rune row must exist; its rune_type picks the name row, whose name is a string id.
        _rune_template rune = Global.getTemplate("rune_template", (uint)idrune) as _rune_template;
        _rune_names runeName = Global.getTemplate("rune_names", rune.rune_type) as _rune_names;
        string text = __BaseUI.load_str(runeName.name);
        return __BaseUI.load_str(21275, new object[]
        {
            rune.rank,
            text
        });
    }

    // Token: 0x06001C75 RID: 7285 RVA: 0x000D0824 File Offset: 0x000CEA24
    public static void add_image_message(string name, string url, string md5, uint len)
    {
        // A later message with the same name replaces the earlier image entry.
        Global.image_messages[name] = new ImageMessage(name, url, md5, len);
    }

    // Token: 0x06001C76 RID: 7286 RVA: 0x000D0838 File Offset: 0x000CEA38
    public static ImageMessage get_image_message(string name)
    {
        if (Global.image_messages.ContainsKey(name))
        {
            return Global.image_messages[name];
        }
        return null;
    }

    // Token: 0x06001C77 RID: 7287 RVA: 0x000D0858 File Offset: 0x000CEA58
    public static void add_login_message(game.net.data.StoC.LoginMessage d)
    {
        // Each message also registers its image under the message name.
        Global.login_messages.Add(new LoginMessage(d));
        Global.add_image_message(d.name, d.url, d.md5, d.file_size);
    }

    // Token: 0x06001D78 RID: 7544 RVA: 0x000D2400 File Offset: 0x000D0600
    public static void add_timelimit_message(game.net.data.StoC.TimeLimitMessage d)
    {
        Global.timelimit_messages.Add(new TimeLimitMessage(d));
        Global.add_image_message(d.name, d.url, d.md5, d.file_size);
        // For these types, param holds "key:value" pairs separated by commas. Pairs without a
        // colon and unknown keys are skipped.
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
                    // float.Parse and int.Parse use the current culture and throw on malformed
                    // numbers.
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

    // Token: 0x06001D79 RID: 7545 RVA: 0x000D2628 File Offset: 0x000D0828
    public static void clearTimeLimitMessages()
    {
        // Both aggregates are reset with the list; image entries stay in image_messages.
        Global.timelimit_messages.Clear();
        Global.tlm_spirit.reset();
        Global.tlm_exchange.reset();
    }

    // Token: 0x06001D7A RID: 7546 RVA: 0x000D2650 File Offset: 0x000D0850
    public static void add_tempevent_message(game.net.data.StoC.TempEventMessage d)
    {
        // Each message also registers its image under the message name.
        Global.tempevent_messages.Add(new TempEventMessage(d));
        Global.add_image_message(d.name, d.url, d.md5, d.file_size);
    }

    // Token: 0x06001D7B RID: 7547 RVA: 0x000D2698 File Offset: 0x000D0898
    public static void clearTempEventMessages()
    {
        Global.tempevent_messages.Clear();
    }

    // Token: 0x06001D7C RID: 7548 RVA: 0x000D26A8 File Offset: 0x000D08A8
    public static string DecodeUnicode(string str)
    {
        string strRet = string.Empty;
        System.Text.RegularExpressions.MatchCollection mc = System.Text.RegularExpressions.Regex.Matches(str, @"\\u([\w]{2})([\w]{2})", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

        byte[] bts = new byte[2];
        foreach (System.Text.RegularExpressions.Match m in mc)
        {
            // Encoding.Unicode is little-endian UTF-16, so the low byte (second pair) goes first.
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
