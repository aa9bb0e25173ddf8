/*
 * Holds game data table rows as plain classes with public fields, one class per table, with enums
 * nested where a table has coded columns. Every class offers the same three conversions: a Set
 * that copies each field from another instance of the same class, a Set that fills the fields from
 * the matching game.net.data.StoC db_ message, and a Get that writes the fields back into such a
 * message passed by ref. The message Set casts many fields down to narrower local types, and
 * nothing is validated or range-checked, so out-of-range values wrap silently. The two classes
 * that own child lists share them in the same-type Set, and leave them untouched when converting
 * to or from a message.
 */
using System.Collections.Generic;
using game.net;
using game.net.data;
using ProtoBuf;

namespace Database
{
    /// <summary>
    /// Row of six int fields. Both Set overloads assign the message fields without casts and Get
    /// assigns them back the same way, so the message fields convert to and from int implicitly,
    /// and a message-to-row-to-message round trip gives back the same numbers.
    /// </summary>
    public class _recharge_activity_single
    {
        public int id;
        public int idchest;
        public int requirement;
        public int treasure_type;
        public int param0;
        public int param1;

        /// <summary>
        /// Copies every field from d. All fields are value types, so the two rows stay independent
        /// afterwards. A null d throws NullReferenceException on the first read, before any field
        /// changes.
        /// </summary>
        public void Set(_recharge_activity_single d)
        {
            id = d.id;
            idchest = d.idchest;
            requirement = d.requirement;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Plain field-by-field copy with no casts, so nothing is truncated on the way in.
        /// </summary>
        public void Set(game.net.data.StoC.db_recharge_activity_single d)
        {
            id = d.id;
            idchest = d.idchest;
            requirement = d.requirement;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// With ref, the writes reach the caller's variable even if the message type is a struct
        /// rather than a class. Fields of d that are not listed keep whatever they already held.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_recharge_activity_single d)
        {
             d.id = id;
             d.idchest = idchest;
             d.requirement = requirement;
             d.treasure_type = treasure_type;
             d.param0 = param0;
             d.param1 = param1;
        }
    }
    /// <summary>
    /// Row of five int fields, converted without casts in both directions, so values survive a
    /// round trip through the message unchanged.
    /// </summary>
    public class _register_award
    {
        public int id;
        public int days;
        public int award_start_id;
        public int award_num;
        public int startday;

        /// <summary>
        /// Independent copy, since every field is an int.
        /// </summary>
        public void Set(_register_award d)
        {
            id = d.id;
            days = d.days;
            award_start_id = d.award_start_id;
            award_num = d.award_num;
            startday = d.startday;
        }
        public void Set(game.net.data.StoC.db_register_award d)
        {
            id = d.id;
            days = d.days;
            award_start_id = d.award_start_id;
            award_num = d.award_num;
            startday = d.startday;
        }
        /// <summary>
        /// Overwrites only these five fields of d; the order of the assignments does not matter
        /// because none reads another.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_register_award d)
        {
             d.id = id;
             d.days = days;
             d.award_start_id = award_start_id;
             d.award_num = award_num;
             d.startday = startday;
        }
    }
    /// <summary>
    /// Row whose treasure_type is unsigned, unlike the int column of the same name in
    /// _recharge_activity_single.
    /// </summary>
    public class _register_award_template
    {
        public int id;
        /// <summary>
        /// Copied without a cast by both Set overloads, so the message field must convert
        /// implicitly to uint.
        /// </summary>
        public uint treasure_type;
        public int param0;
        public int param1;
        public int requirement;

        public void Set(_register_award_template d)
        {
            id = d.id;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
            requirement = d.requirement;
        }
        public void Set(game.net.data.StoC.db_register_award_template d)
        {
            id = d.id;
            treasure_type = d.treasure_type;
            param0 = d.param0;
            param1 = d.param1;
            requirement = d.requirement;
        }
        /// <summary>
        /// Writes the five fields into d with no conversion step.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_register_award_template d)
        {
             d.id = id;
             d.treasure_type = treasure_type;
             d.param0 = param0;
             d.param1 = param1;
             d.requirement = requirement;
        }
    }
    /// <summary>
    /// Row mixing signed, unsigned and string fields. Only trigger needs a cast when it is read
    /// from a message.
    /// </summary>
    public class _reputation
    {
        public int level;
        public uint reputation;
        public uint money;
        public ushort trigger;
        /// <summary>
        /// Copied by reference. Strings are immutable, so sharing one cannot change either row's
        /// text, and a null stays null.
        /// </summary>
        public string param;

        public void Set(_reputation d)
        {
            level = d.level;
            reputation = d.reputation;
            money = d.money;
            trigger = d.trigger;
            param = d.param;
        }
        public void Set(game.net.data.StoC.db_reputation d)
        {
            level = d.level;
            reputation = d.reputation;
            money = d.money;
            // The only cast in this class. In an unchecked context it keeps the low 16 bits, so
            // 65537 arrives as 1 and -1 as 65535.
            trigger = (ushort)d.trigger;
            param = d.param;
        }
        public void Get(ref game.net.data.StoC.db_reputation d)
        {
             d.level = level;
             d.reputation = reputation;
             d.money = money;
             // The ushort widens implicitly into the message field, so values written here always
             // lie between 0 and 65535.
             d.trigger = trigger;
             d.param = param;
        }
    }
	/// <summary>
	/// Row made of several byte fields, three int fields and two strings, with a nested enum of
	/// resource codes.
	/// </summary>
	public class _resource_template
	{
        /// <summary>
        /// A byte, so only 0 to 255 fit; wider ids from a message wrap when Set casts them.
        /// </summary>
        public byte id;
        public byte rob_count;
        public byte rob_percent;
        public byte ratio;
        public string name;
        public byte type;
		public int yield;
		public int protect_time;
		public int finish_time;
        public string model_name;
        /// <summary>
        /// Codes start at 1. TYPE_NUMBER sits one past the last code, so TYPE_NUMBER - 1 gives the
        /// count, here 3. A new code belongs before TYPE_NUMBER, with TYPE_NUMBER raised by one.
        /// </summary>
        public enum TYPE
            {
            MONEY = 1,
	MANA = 2,
	ENCHANT = 3,
	//leave this at the end
	TYPE_NUMBER = 4,
        }


        /// <summary>
        /// Copies every field. The two strings are shared by reference, which is harmless to either
        /// row because strings are immutable.
        /// </summary>
        public void Set(_resource_template d)
        {
            id = d.id;
            rob_count = d.rob_count;
            rob_percent = d.rob_percent;
            ratio = d.ratio;
            name = d.name;
            type = d.type;
			yield = d.yield;
			protect_time = d.protect_time;
			finish_time = d.finish_time;
            model_name = d.model_name;
        }
        public void Set(game.net.data.StoC.db_resource_template d)
        {
            // Each (byte) cast keeps the low 8 bits in an unchecked context: an id of 256 arrives
            // as 0 and 300 as 44, so large ids collide with small ones.
            id = (byte)d.id;
            rob_count = (byte)d.rob_count;
            rob_percent = (byte)d.rob_percent;
            ratio = (byte)d.ratio;
            name = d.name;
            type = (byte)d.type;
			// The three int fields are copied without casts, unlike the byte fields above them.
			yield = d.yield;
			protect_time = d.protect_time;
			finish_time = d.finish_time;
            model_name = d.model_name;
        }
        /// <summary>
        /// The byte fields widen implicitly into the message, so Get can never produce a value
        /// above 255 for them.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_resource_template d)
        {
             d.id = id;
             d.rob_count = rob_count;
             d.rob_percent = rob_percent;
             d.ratio = ratio;
             d.name = name;
             d.type = type;
			 d.yield = yield;
			 d.protect_time = protect_time;
			 d.finish_time = finish_time;
             d.model_name = model_name;
        }
	}
    /// <summary>
    /// Row with a byte id and three strings.
    /// </summary>
    public class _resource_type
    {
        public byte id;
        public string name;
        public string desc;
        public string color;

        public void Set(_resource_type d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            color = d.color;
        }
        public void Set(game.net.data.StoC.db_resource_type d)
        {
            // Only the id needs a cast; 257 wraps to 1.
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            color = d.color;
        }
        /// <summary>
        /// Writes the id and the three string references into d.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_resource_type d)
        {
             d.id = id;
             d.name = name;
             d.desc = desc;
             d.color = color;
        }
    }
    /// <summary>
    /// Two-field row: a byte code and a uint value.
    /// </summary>
    public class _rune_names
    {
        public byte type;
        public uint name;

        public void Set(_rune_names d)
        {
            type = d.type;
            name = d.name;
        }
        public void Set(game.net.data.StoC.db_rune_names d)
        {
            // The byte cast wraps 256 to 0, so only codes 0 to 255 survive.
            type = (byte)d.type;
            name = d.name;
        }
        public void Get(ref game.net.data.StoC.db_rune_names d)
        {
             d.type = type;
             d.name = name;
        }
    }
	/// <summary>
	/// Row pairing a byte rank with unsigned and signed numbers.
	/// </summary>
	public class _rune_score
	{
        public byte rank;
		public uint score;
		public int required_level;
		public uint tip;

        public void Set(_rune_score d)
        {
            rank = d.rank;
			score = d.score;
			required_level = d.required_level;
			tip = d.tip;
        }
        public void Set(game.net.data.StoC.db_rune_score d)
        {
            // rank is cast to byte, while score and tip are copied unchanged; a rank of 260
            // arrives as 4.
            rank = (byte)d.rank;
			score = d.score;
			required_level = d.required_level;
			tip = d.tip;
        }
        /// <summary>
        /// Writes all four fields into d; the byte rank widens implicitly.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_rune_score d)
        {
             d.rank = rank;
			 d.score = score;
			 d.required_level = required_level;
			 d.tip = tip;
        }
	}
	/// <summary>
	/// Row of byte fields with two uint fields, each uint placed after a byte field whose name
	/// shares its number.
	/// </summary>
	public class _rune_set
	{
        public byte id;
        public byte num;
        public byte level;
        public byte spec1;
		public uint param1;
        public byte spec2;
		public uint param2;

        public void Set(_rune_set d)
        {
            id = d.id;
            num = d.num;
            level = d.level;
            spec1 = d.spec1;
			param1 = d.param1;
            spec2 = d.spec2;
			param2 = d.param2;
        }
        public void Set(game.net.data.StoC.db_rune_set d)
        {
            // All five byte fields are cast and may wrap; param1 and param2 are copied as uint
            // with no cast.
            id = (byte)d.id;
            num = (byte)d.num;
            level = (byte)d.level;
            spec1 = (byte)d.spec1;
			param1 = d.param1;
            spec2 = (byte)d.spec2;
			param2 = d.param2;
        }
        /// <summary>
        /// Writes the seven fields into d in declaration order.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_rune_set d)
        {
             d.id = id;
             d.num = num;
             d.level = level;
             d.spec1 = spec1;
			 d.param1 = param1;
             d.spec2 = spec2;
			 d.param2 = param2;
        }
	}
	/// <summary>
	/// Row keyed by a byte id, holding byte codes plus an int and a uint.
	/// </summary>
	public class _rune_template
	{
        public byte idrune_template;
        public byte rune_type;
		public int num;
        public byte rank;
		public uint icon;
        public byte spec;
        public byte quality;

        public void Set(_rune_template d)
        {
            idrune_template = d.idrune_template;
            rune_type = d.rune_type;
			num = d.num;
            rank = d.rank;
			icon = d.icon;
            spec = d.spec;
            quality = d.quality;
        }
        public void Set(game.net.data.StoC.db_rune_template d)
        {
            // Every byte field is cast and wraps above 255; num and icon keep their full width.
            idrune_template = (byte)d.idrune_template;
            rune_type = (byte)d.rune_type;
			num = d.num;
            rank = (byte)d.rank;
			icon = d.icon;
            spec = (byte)d.spec;
            quality = (byte)d.quality;
        }
        /// <summary>
        /// Byte fields widen implicitly into d; num and icon are copied as they are.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_rune_template d)
        {
             d.idrune_template = idrune_template;
             d.rune_type = rune_type;
			 d.num = num;
             d.rank = rank;
			 d.icon = icon;
             d.spec = spec;
             d.quality = quality;
        }
	}
    /// <summary>
    /// Row that also owns a list of section rows, which only the same-type Set fills.
    /// </summary>
    public class _scenario
    {
        public uint id;
        public string name;
        public string param0;
        public string param1;
        public string param2;
        public string param3;
        public int text_speed;
        public byte idscenario_type;
        /// <summary>
        /// Starts as an empty list, so it is never null on a fresh object. Only the same-type Set
        /// replaces it.
        /// </summary>
        public List<_scenario_section> m_sections = new List<_scenario_section>();

        public void Set(_scenario d)
        {
            id = d.id;
            name = d.name;
            param0 = d.param0;
            param1 = d.param1;
            param2 = d.param2;
            param3 = d.param3;
            text_speed = d.text_speed;
            idscenario_type = d.idscenario_type;
            // Assigns the reference, not a copy: both objects then share one list, so adding a
            // section through either shows in both.
            m_sections = d.m_sections;
        }
        /// <summary>
        /// m_sections is not touched, so any sections the object already held are kept.
        /// </summary>
        public void Set(game.net.data.StoC.db_scenario d)
        {
            id = d.id;
            name = d.name;
            param0 = d.param0;
            param1 = d.param1;
            param2 = d.param2;
            param3 = d.param3;
            text_speed = d.text_speed;
            // The only cast in this overload; 256 wraps to 0.
            idscenario_type = (byte)d.idscenario_type;
        }
        /// <summary>
        /// Writes the scalar and string fields only. The section list is not written into d.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_scenario d)
        {
             d.id = id;
             d.name = name;
             d.param0 = param0;
             d.param1 = param1;
             d.param2 = param2;
             d.param3 = param3;
             d.text_speed = text_speed;
             d.idscenario_type = idscenario_type;
        }
    }
    /// <summary>
    /// Row with a byte section number and a ushort reference field, owning a list of trigger rows
    /// alongside the raw triggers string.
    /// </summary>
    public class _scenario_section
    {
        public uint id;
        public uint idscenario;
        public byte idsection;
        public ushort idgeneral_template;
        public string content;
        public string triggers;
        public byte layout;
        /// <summary>
        /// Empty by default and filled only by the same-type Set, which shares the source's list.
        /// </summary>
        public List<_scenario_section_trigger> m_triggers = new List<_scenario_section_trigger>();
        /// <summary>
        /// Layout codes 1 to 3. LAYOUT_NUMBER is one past the last code and must stay last.
        /// </summary>
        public enum LAYOUT
        {
            LEFT = 1,
	RIGHT = 2,
	CENTER = 3,
	//leave this at the end
	LAYOUT_NUMBER = 4,
        }

        public void Set(_scenario_section d)
        {
            id = d.id;
            idscenario = d.idscenario;
            idsection = d.idsection;
            idgeneral_template = d.idgeneral_template;
            content = d.content;
            triggers = d.triggers;
            layout = d.layout;
            // Shares the list reference with d, so changes to the trigger list show through both
            // rows.
            m_triggers = d.m_triggers;
        }
        /// <summary>
        /// Leaves m_triggers as it was. The triggers string is copied, but nothing here turns it
        /// into list entries.
        /// </summary>
        public void Set(game.net.data.StoC.db_scenario_section d)
        {
            id = d.id;
            idscenario = d.idscenario;
            idsection = (byte)d.idsection;
            // The ushort cast keeps the low 16 bits: 65536 arrives as 0.
            idgeneral_template = (ushort)d.idgeneral_template;
            content = d.content;
            triggers = d.triggers;
            // layout is stored as a byte rather than as the LAYOUT enum, so no check ties it to
            // the codes 1 to 3.
            layout = (byte)d.layout;
        }
        /// <summary>
        /// Writes the scalar and string fields only; m_triggers does not reach d.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_scenario_section d)
        {
             d.id = id;
             d.idscenario = idscenario;
             d.idsection = idsection;
             d.idgeneral_template = idgeneral_template;
             d.content = content;
             d.triggers = triggers;
             d.layout = layout;
        }
    }
    /// <summary>
    /// Row with a byte id and five strings.
    /// </summary>
    public class _scenario_trigger
    {
        public byte id;
        public string name;
        public string desc;
        public string type;
        public string param0;
        public string param1;

        public void Set(_scenario_trigger d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            type = d.type;
            param0 = d.param0;
            param1 = d.param1;
        }
        public void Set(game.net.data.StoC.db_scenario_trigger d)
        {
            // Only the id is cast; values above 255 wrap.
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            type = d.type;
            param0 = d.param0;
            param1 = d.param1;
        }
        /// <summary>
        /// Writes the byte id and the five string references into d.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_scenario_trigger d)
        {
             d.id = id;
             d.name = name;
             d.desc = desc;
             d.type = type;
             d.param0 = param0;
             d.param1 = param1;
        }
    }
    /// <summary>
    /// Row with a byte id, a name, a description, and four name and type string pairs numbered 0 to
    /// 3.
    /// </summary>
    public class _scenario_type
    {
        public byte id;
        public string name;
        public string desc;
        public string param0_type;
        public string param0_name;
        public string param1_type;
        public string param1_name;
        public string param2_type;
        public string param2_name;
        public string param3_type;
        public string param3_name;

        /// <summary>
        /// Copies all eleven fields; the strings are shared by reference.
        /// </summary>
        public void Set(_scenario_type d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            param0_type = d.param0_type;
            param0_name = d.param0_name;
            param1_type = d.param1_type;
            param1_name = d.param1_name;
            param2_type = d.param2_type;
            param2_name = d.param2_name;
            param3_type = d.param3_type;
            param3_name = d.param3_name;
        }
        public void Set(game.net.data.StoC.db_scenario_type d)
        {
            // The id cast wraps above 255; every string is copied as it is.
            id = (byte)d.id;
            name = d.name;
            desc = d.desc;
            param0_type = d.param0_type;
            param0_name = d.param0_name;
            param1_type = d.param1_type;
            param1_name = d.param1_name;
            param2_type = d.param2_type;
            param2_name = d.param2_name;
            param3_type = d.param3_type;
            param3_name = d.param3_name;
        }
        /// <summary>
        /// Writes every field into d, keeping the pairs in order from 0 to 3.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_scenario_type d)
        {
             d.id = id;
             d.name = name;
             d.desc = desc;
             d.param0_type = param0_type;
             d.param0_name = param0_name;
             d.param1_type = param1_type;
             d.param1_name = param1_name;
             d.param2_type = param2_type;
             d.param2_name = param2_name;
             d.param3_type = param3_type;
             d.param3_name = param3_name;
        }
    }
    /// <summary>
    /// Row with two ushort and two byte fields.
    /// </summary>
    public class _sealdevil_campaign
    {
        public ushort idcampaign;
        public byte idstage;
        public byte idstep;
        public ushort start_level;

        public void Set(_sealdevil_campaign d)
        {
            idcampaign = d.idcampaign;
            idstage = d.idstage;
            idstep = d.idstep;
            start_level = d.start_level;
        }
        public void Set(game.net.data.StoC.db_sealdevil_campaign d)
        {
            // Two casts to ushort and two to byte, each keeping only the low bits: a start_level
            // of 70000 arrives as 4464, and an idstep of 300 as 44.
            idcampaign = (ushort)d.idcampaign;
            idstage = (byte)d.idstage;
            idstep = (byte)d.idstep;
            start_level = (ushort)d.start_level;
        }
        /// <summary>
        /// All four fields widen implicitly into d.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_sealdevil_campaign d)
        {
             d.idcampaign = idcampaign;
             d.idstage = idstage;
             d.idstep = idstep;
             d.start_level = start_level;
        }
    }
    /// <summary>
    /// Two-field row of small signed numbers.
    /// </summary>
    public class _sealmonster_buff
    {
        public sbyte buff;
        public short exp;

        public void Set(_sealmonster_buff d)
        {
            buff = d.buff;
            exp = d.exp;
        }
        public void Set(game.net.data.StoC.db_sealmonster_buff d)
        {
            // (sbyte) reads the low 8 bits as signed, so 200 arrives as -56; (short) turns 40000
            // into -25536.
            buff = (sbyte)d.buff;
            exp = (short)d.exp;
        }
        /// <summary>
        /// Signed values widen into d keeping their sign, so -56 is written as -56, not 200.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_sealmonster_buff d)
        {
             d.buff = buff;
             d.exp = exp;
        }
    }
    /// <summary>
    /// Two int fields, copied without casts in either direction.
    /// </summary>
    public class _sealmonster_cd
    {
        public int time;
        public int cd;

        public void Set(_sealmonster_cd d)
        {
            time = d.time;
            cd = d.cd;
        }
        public void Set(game.net.data.StoC.db_sealmonster_cd d)
        {
            time = d.time;
            cd = d.cd;
        }
        /// <summary>
        /// Writes both ints into d unchanged.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_sealmonster_cd d)
        {
             d.time = time;
             d.cd = cd;
        }
    }
    /// <summary>
    /// Row with int id and exp around two sbyte fields.
    /// </summary>
    public class _sealmonster_exp
    {
        public int id;
        public sbyte level;
        public sbyte difficult;
        public int exp;

        public void Set(_sealmonster_exp d)
        {
            id = d.id;
            level = d.level;
            difficult = d.difficult;
            exp = d.exp;
        }
        public void Set(game.net.data.StoC.db_sealmonster_exp d)
        {
            id = d.id;
            // Both sbyte casts wrap: 128 becomes -128 and 255 becomes -1.
            level = (sbyte)d.level;
            difficult = (sbyte)d.difficult;
            exp = d.exp;
        }
        /// <summary>
        /// Writes all four fields into d; the sbyte fields widen keeping their sign.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_sealmonster_exp d)
        {
             d.id = id;
             d.level = level;
             d.difficult = difficult;
             d.exp = exp;
        }
    }
    /// <summary>
    /// Row pairing an sbyte count with an int amount.
    /// </summary>
    public class _sealmonster_refresh_gold
    {
        public sbyte times;
        public int gold;

        public void Set(_sealmonster_refresh_gold d)
        {
            times = d.times;
            gold = d.gold;
        }
        public void Set(game.net.data.StoC.db_sealmonster_refresh_gold d)
        {
            // Only -128 to 127 fit in times; a value of 130 arrives as -126.
            times = (sbyte)d.times;
            gold = d.gold;
        }
        public void Get(ref game.net.data.StoC.db_sealmonster_refresh_gold d)
        {
             d.times = times;
             d.gold = gold;
        }
    }
    /// <summary>
    /// Row pairing an sbyte day with an int exp.
    /// </summary>
    public class _server_open_trial_award
    {
        public sbyte day;
        public int exp;

        public void Set(_server_open_trial_award d)
        {
            day = d.day;
            exp = d.exp;
        }
        public void Set(game.net.data.StoC.db_server_open_trial_award d)
        {
            // The day is cast to sbyte, so a day above 127 wraps to a negative number, 128
            // becoming -128.
            day = (sbyte)d.day;
            exp = d.exp;
        }
        public void Get(ref game.net.data.StoC.db_server_open_trial_award d)
        {
             d.day = day;
             d.exp = exp;
        }
    }
    /// <summary>
    /// Wide row of mixed signed, unsigned and string fields. Its id is an sbyte, so it holds at
    /// most 128 non-negative ids, 0 to 127.
    /// </summary>
    public class _shop
    {
        /// <summary>
        /// Signed byte: only -128 to 127 fit, and the message Set wraps 128 to -128.
        /// </summary>
        public sbyte id;
        public byte idtreasure_type;
        public int param0;
        public int param1;
        public byte cost_type;
        public int cost;
        public int unlock;
        public string icon;
        public string tooltip;
        public byte category;
        public byte sub_category;
        public string name;
        public short sortid;
        public short unlock_level;

        /// <summary>
        /// Copies all fourteen fields; the four strings are shared by reference.
        /// </summary>
        public void Set(_shop d)
        {
            id = d.id;
            idtreasure_type = d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            cost_type = d.cost_type;
            cost = d.cost;
            unlock = d.unlock;
            icon = d.icon;
            tooltip = d.tooltip;
            category = d.category;
            sub_category = d.sub_category;
            name = d.name;
            sortid = d.sortid;
            unlock_level = d.unlock_level;
        }
        public void Set(game.net.data.StoC.db_shop d)
        {
            // Six fields are cast down here, to sbyte, byte or short, and each keeps only its low
            // bits; param0, param1, cost and unlock are copied whole.
            id = (sbyte)d.id;
            idtreasure_type = (byte)d.idtreasure_type;
            param0 = d.param0;
            param1 = d.param1;
            cost_type = (byte)d.cost_type;
            cost = d.cost;
            unlock = d.unlock;
            icon = d.icon;
            tooltip = d.tooltip;
            category = (byte)d.category;
            sub_category = (byte)d.sub_category;
            name = d.name;
            // short casts wrap above 32767: a sortid of 32768 arrives as -32768.
            sortid = (short)d.sortid;
            unlock_level = (short)d.unlock_level;
        }
        /// <summary>
        /// Writes every field into d; the narrow fields widen implicitly.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_shop d)
        {
             d.id = id;
             d.idtreasure_type = idtreasure_type;
             d.param0 = param0;
             d.param1 = param1;
             d.cost_type = cost_type;
             d.cost = cost;
             d.unlock = unlock;
             d.icon = icon;
             d.tooltip = tooltip;
             d.category = category;
             d.sub_category = sub_category;
             d.name = name;
             d.sortid = sortid;
             d.unlock_level = unlock_level;
        }
    }
    /// <summary>
    /// Row of two uint and two int fields, converted without casts, so a round trip through the
    /// message keeps every value.
    /// </summary>
    public class _shop_item
    {
        public uint id;
        public uint idequipment_template;
        public int buy_price;
        public int buy_level;

        public void Set(_shop_item d)
        {
            id = d.id;
            idequipment_template = d.idequipment_template;
            buy_price = d.buy_price;
            buy_level = d.buy_level;
        }
        /// <summary>
        /// Plain copy with no casts, unlike most message overloads here.
        /// </summary>
        public void Set(game.net.data.StoC.db_shop_item d)
        {
            id = d.id;
            idequipment_template = d.idequipment_template;
            buy_price = d.buy_price;
            buy_level = d.buy_level;
        }
        public void Get(ref game.net.data.StoC.db_shop_item d)
        {
             d.id = id;
             d.idequipment_template = idequipment_template;
             d.buy_price = buy_price;
             d.buy_level = buy_level;
        }
    }
    /// <summary>
    /// Row with a byte id and three strings.
    /// </summary>
    public class _sign_model
    {
        public byte id;
        public string name;
        public string model_enemy;
        public string model_me;

        public void Set(_sign_model d)
        {
            id = d.id;
            name = d.name;
            model_enemy = d.model_enemy;
            model_me = d.model_me;
        }
        public void Set(game.net.data.StoC.db_sign_model d)
        {
            // Only the id is cast; 256 arrives as 0.
            id = (byte)d.id;
            name = d.name;
            model_enemy = d.model_enemy;
            model_me = d.model_me;
        }
        public void Get(ref game.net.data.StoC.db_sign_model d)
        {
             d.id = id;
             d.name = name;
             d.model_enemy = model_enemy;
             d.model_me = model_me;
        }
    }
    /// <summary>
    /// Largest row in this group, mixing integer widths, floats, bools and strings, with five
    /// nested code enums. Its byte fields have no enum type, so nothing ties them to those codes.
    /// </summary>
    public class _skill
    {
        public ushort id;
        public byte cast_type;
        public sbyte attack_area_value;
        public string name;
        public int icon;
        public byte type;
        public string desc_common;
        public string desc_detail;
        public sbyte rage_consume;
        public sbyte rage_cast;
        public sbyte rage_limit;
        public sbyte rage_get;
        public short rage_hit;
        public byte attack_distance;
        public byte damage_type;
        public byte target_select;
        public byte attack_area_type;
        public float combo_ratio;
        public float hitrate_modify;
        public float critical_modify;
        public float damage_modify;
        public short damage_addition;
        public short damage_level_addition;
        public float attack_modify;
        public float defence_modify;
        public float spell_modify;
        public int buff_param;
        public float buffer_hitrate;
        public sbyte buffer_duration;
        public sbyte combo_count;
        public sbyte buffer_combo_count;
        public bool isMainCharSkill;
        public ushort skill_sub1;
        public ushort skill_sub2;
        public ushort skill_sub3;
        public ushort passive_skill;
        public float critical_rate_modify;
        public int limited_army;
        public int limited_school;
        public uint can_not_counter;
        public string descpic;
        public ushort idskill_animation;
        public ushort former_skill;
        public short buff_hit_limit;
        public ushort transform_idskill;
        public ushort transform_idarmy;
        public byte buff_id;
        public bool target_select_onlyonce;
        /// <summary>
        /// Codes 1 to 14. ATTACK_AREA_TYPE_NUMBER, 15, is one past the last and must stay at the
        /// end.
        /// </summary>
        public enum ATTACK_AREA_TYPE
        {
            NONE = 1,
	ROW = 2,
	COLUMN = 3,
	BLOCK = 4,
	CROSS = 5,
	X = 6,
	V = 7,
	U = 8,
	T = 9,
	ALL = 10,
	RANDOM = 11,
	RANDOM_LASTME = 12,
	BARRIER = 13,
	TRICOLUMN = 14,
	//leave this at the end
	ATTACK_AREA_TYPE_NUMBER = 15,
        }
            /// <summary>
            /// Two codes, 1 and 2; ATTACK_DISTANCE_NUMBER is 3.
            /// </summary>
            public enum ATTACK_DISTANCE
            {
            MELEE = 1,
	RANGE = 2,
	//leave this at the end
	ATTACK_DISTANCE_NUMBER = 3,
        }
            /// <summary>
            /// Codes 1 to 7; DAMAGE_TYPE_NUMBER is 8, so 7 kinds are defined.
            /// </summary>
            public enum DAMAGE_TYPE
            {
            PHYSICAL = 1,
	SPELL = 2,
	FIXED = 3,
	RECOVERY = 4,
	INSPIRE = 5,
	STATE = 6,
	SHIELD = 7,
	//leave this at the end
	DAMAGE_TYPE_NUMBER = 8,
        }
            /// <summary>
            /// Codes 1 to 17; TARGET_SELECT_NUMBER is 18, so a new code goes before it, with it
            /// raised to 19.
            /// </summary>
            public enum TARGET_SELECT
            {
            NORMAL = 1,
	SNEAK = 2,
	SELF = 3,
	FRIEND_RANDOM = 4,
	ENEMY_RANDOM = 5,
	FRIEND_LOWEST_HP = 6,
	ENEMY_LOWEST_HP = 7,
	ENEMY_HIGHEST_RAGE = 8,
	CHASE = 9,
	ENRAGE_UNIT = 10,
	FRONT = 11,
	ENEMY_HIGHEST_HP = 12,
	ENEMY_NEXT_ACTION = 13,
	FRIEND_NEXT_ACTION = 14,
	FRIEND_MAINCHAR = 15,
	ENEMY_MAINCHAR = 16,
	FRIEND_FRONT = 17,
	//leave this at the end
	TARGET_SELECT_NUMBER = 18,
        }
            /// <summary>
            /// Codes 1 to 3; TYPE_NUMBER is 4.
            /// </summary>
            public enum TYPE
            {
            COMMON = 1,
	MAIN = 2,
	SUB = 3,
	//leave this at the end
	TYPE_NUMBER = 4,
        }

        /// <summary>
        /// Copies all forty-seven fields. Every field is a value type or a string, so the copy
        /// shares no mutable state with d.
        /// </summary>
        public void Set(_skill d)
        {
            id = d.id;
            cast_type = d.cast_type;
            attack_area_value = d.attack_area_value;
            name = d.name;
            icon = d.icon;
            type = d.type;
            desc_common = d.desc_common;
            desc_detail = d.desc_detail;
            rage_consume = d.rage_consume;
            rage_cast = d.rage_cast;
            rage_limit = d.rage_limit;
            rage_get = d.rage_get;
            rage_hit = d.rage_hit;
            attack_distance = d.attack_distance;
            damage_type = d.damage_type;
            target_select = d.target_select;
            attack_area_type = d.attack_area_type;
            combo_ratio = d.combo_ratio;
            hitrate_modify = d.hitrate_modify;
            critical_modify = d.critical_modify;
            damage_modify = d.damage_modify;
            damage_addition = d.damage_addition;
            damage_level_addition = d.damage_level_addition;
            attack_modify = d.attack_modify;
            defence_modify = d.defence_modify;
            spell_modify = d.spell_modify;
            buff_param = d.buff_param;
            buffer_hitrate = d.buffer_hitrate;
            buffer_duration = d.buffer_duration;
            combo_count = d.combo_count;
            buffer_combo_count = d.buffer_combo_count;
            isMainCharSkill = d.isMainCharSkill;
            skill_sub1 = d.skill_sub1;
            skill_sub2 = d.skill_sub2;
            skill_sub3 = d.skill_sub3;
            passive_skill = d.passive_skill;
            critical_rate_modify = d.critical_rate_modify;
            limited_army = d.limited_army;
            limited_school = d.limited_school;
            can_not_counter = d.can_not_counter;
            descpic = d.descpic;
            idskill_animation = d.idskill_animation;
            former_skill = d.former_skill;
            buff_hit_limit = d.buff_hit_limit;
            transform_idskill = d.transform_idskill;
            transform_idarmy = d.transform_idarmy;
            buff_id = d.buff_id;
            target_select_onlyonce = d.target_select_onlyonce;
        }
        /// <summary>
        /// Most fields are cast to narrower types: ushort ids wrap above 65535, sbyte rage values
        /// turn 200 into -56, and short values turn 40000 into -25536. icon, buff_param,
        /// limited_army, limited_school, can_not_counter, the two bools and the strings are copied
        /// as they are.
        /// </summary>
        public void Set(game.net.data.StoC.db_skill d)
        {
            id = (ushort)d.id;
            cast_type = (byte)d.cast_type;
            attack_area_value = (sbyte)d.attack_area_value;
            name = d.name;
            icon = d.icon;
            type = (byte)d.type;
            desc_common = d.desc_common;
            desc_detail = d.desc_detail;
            rage_consume = (sbyte)d.rage_consume;
            rage_cast = (sbyte)d.rage_cast;
            rage_limit = (sbyte)d.rage_limit;
            rage_get = (sbyte)d.rage_get;
            rage_hit = (short)d.rage_hit;
            attack_distance = (byte)d.attack_distance;
            damage_type = (byte)d.damage_type;
            target_select = (byte)d.target_select;
            attack_area_type = (byte)d.attack_area_type;
            // An explicit float cast. If the message field is a double, it rounds to the nearest
            // float, so 0.1 comes back as about 0.100000001.
            combo_ratio = (float)d.combo_ratio;
            hitrate_modify = (float)d.hitrate_modify;
            critical_modify = (float)d.critical_modify;
            damage_modify = (float)d.damage_modify;
            damage_addition = (short)d.damage_addition;
            damage_level_addition = (short)d.damage_level_addition;
            attack_modify = (float)d.attack_modify;
            defence_modify = (float)d.defence_modify;
            spell_modify = (float)d.spell_modify;
            buff_param = d.buff_param;
            buffer_hitrate = (float)d.buffer_hitrate;
            buffer_duration = (sbyte)d.buffer_duration;
            combo_count = (sbyte)d.combo_count;
            buffer_combo_count = (sbyte)d.buffer_combo_count;
            isMainCharSkill = d.isMainCharSkill;
            skill_sub1 = (ushort)d.skill_sub1;
            skill_sub2 = (ushort)d.skill_sub2;
            skill_sub3 = (ushort)d.skill_sub3;
            passive_skill = (ushort)d.passive_skill;
            critical_rate_modify = (float)d.critical_rate_modify;
            limited_army = d.limited_army;
            limited_school = d.limited_school;
            can_not_counter = d.can_not_counter;
            descpic = d.descpic;
            idskill_animation = (ushort)d.idskill_animation;
            former_skill = (ushort)d.former_skill;
            buff_hit_limit = (short)d.buff_hit_limit;
            transform_idskill = (ushort)d.transform_idskill;
            transform_idarmy = (ushort)d.transform_idarmy;
            buff_id = (byte)d.buff_id;
            target_select_onlyonce = d.target_select_onlyonce;
        }
        /// <summary>
        /// Writes all forty-seven fields into d. Narrow integers and floats widen implicitly, so
        /// what reaches d is the already truncated or rounded value, not the one first read from a
        /// message.
        /// </summary>
        public void Get(ref game.net.data.StoC.db_skill d)
        {
             d.id = id;
             d.cast_type = cast_type;
             d.attack_area_value = attack_area_value;
             d.name = name;
             d.icon = icon;
             d.type = type;
             d.desc_common = desc_common;
             d.desc_detail = desc_detail;
             d.rage_consume = rage_consume;
             d.rage_cast = rage_cast;
             d.rage_limit = rage_limit;
             d.rage_get = rage_get;
             d.rage_hit = rage_hit;
             d.attack_distance = attack_distance;
             d.damage_type = damage_type;
             d.target_select = target_select;
             d.attack_area_type = attack_area_type;
             d.combo_ratio = combo_ratio;
             d.hitrate_modify = hitrate_modify;
             d.critical_modify = critical_modify;
             d.damage_modify = damage_modify;
             d.damage_addition = damage_addition;
             d.damage_level_addition = damage_level_addition;
             d.attack_modify = attack_modify;
             d.defence_modify = defence_modify;
             d.spell_modify = spell_modify;
             d.buff_param = buff_param;
             d.buffer_hitrate = buffer_hitrate;
             d.buffer_duration = buffer_duration;
             d.combo_count = combo_count;
             d.buffer_combo_count = buffer_combo_count;
             d.isMainCharSkill = isMainCharSkill;
             d.skill_sub1 = skill_sub1;
             d.skill_sub2 = skill_sub2;
             d.skill_sub3 = skill_sub3;
             d.passive_skill = passive_skill;
             d.critical_rate_modify = critical_rate_modify;
             d.limited_army = limited_army;
             d.limited_school = limited_school;
             d.can_not_counter = can_not_counter;
             d.descpic = descpic;
             d.idskill_animation = idskill_animation;
             d.former_skill = former_skill;
             d.buff_hit_limit = buff_hit_limit;
             d.transform_idskill = transform_idskill;
             d.transform_idarmy = transform_idarmy;
             d.buff_id = buff_id;
             d.target_select_onlyonce = target_select_onlyonce;
        }
    }
}
