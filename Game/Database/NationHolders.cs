// Values the nation war screens (NationUI and its Nation*UI, NationCityScript) compare the war,
// its players, cities, events and cards with, under the names those screens give them. Where the
// packets or templates number a thing, the value is theirs; the ids the code gives no trace of
// (consume tips, text ids, card template ids) are 0, which finds no row.
using game.net.data.StoC;

// The nation war's phase (Nation.STATUS, Global.nation_.status): the panel shows no commands
// while the war counts down to its start and during the feast after it.
public enum NATION_STATUS : uint
{
	COUNTDOWN = (uint)Nation.STATUS.PREPARE,
	FEAST = (uint)Nation.STATUS.RESULT,
}

// The five phases that have a stage label (ui_zi_jie_1..5): the three playing phases, the result
// and the end.
public enum LEVEL : uint
{
	WHOLE_5 = (uint)Nation.STATUS.PLAYING_1,
	WHOLE_9 = (uint)Nation.STATUS.END,
}

// A player's state on the map (NationPlayer.STATUS, Global.nation_.me.status), and the war
// phases the status packet announces (Nation.STATUS): in the second phase the revive cities
// weaken, in the third the guardian cities.
public enum NationStatus : uint
{
	NORMAL = (uint)NationPlayer.STATUS.STATION,
	PATROL = (uint)NationPlayer.STATUS.STATION,
	GOTO = (uint)NationPlayer.STATUS.MOVING,
	MARCH = (uint)NationPlayer.STATUS.MOVING,
	RELIVE = (uint)NationPlayer.STATUS.RELIVING,
	DEFEATED = (uint)NationPlayer.STATUS.RELIVING,
	DETAINED = (uint)NationPlayer.STATUS.BATTLING,

	FORMAL = (uint)Nation.STATUS.PLAYING_2,
	WHOLE = (uint)Nation.STATUS.PLAYING_3,
	END = (uint)Nation.STATUS.END,
}

public class NationPlayerStatus
{
	public const uint NationPlayerStatus_BATTLE_WIN = (uint)NationPlayer.STATUS.BATTLING;
}

// The daily nation event (nation_event.idevent): 1 expands territory, 2 counts kills, 3 is the
// city siege (NationEventUI).
public enum NATION_EVENT : uint
{
	ENLARGE = 1,
	TRIP = 2,
	GUARDIAN = 3,
}

// The highest VIP level: the last row of vip_template.
public class VIP
{
	public static uint MAXLEVEL
	{
		get
		{
			uint max = 0;
			foreach (System.Collections.DictionaryEntry entry in Global.getTemplates("vip_template"))
			{
				Database._vip_template t = entry.Value as Database._vip_template;
				if (t != null && t.level > max)
					max = t.level;
			}
			return max;
		}
	}
}

// Nation card templates (nation_card_template ids) whose use NationUI follows up.
public enum CARD : uint
{
	NORMAL_MOVE = 0,
	PEEK_FORMATION = 0,
	PEEK_ENEMY = 0,
}

public class GameConstant
{
	public enum NationCardType
	{
		Card = 0,
	}

	public enum NationCardID
	{
		Attack = 0,
		Cancel = 0,
	}
}

// The nation map's regions (sides as Database._nation_city_template.SIDE numbers them: 2 red,
// 3 blue).
public class MapXmlData
{
	public enum RegionAttr : uint
	{
		Side_0 = (uint)Database._nation_city_template.SIDE.RED,
		Side_2 = (uint)Database._nation_city_template.SIDE.BLUE,
	}
}

// Text ids (_text rows) of two nation labels.
public class SHARE
{
	public static class String_ID
	{
		public const uint eStr_Nation_PBMUiText02 = 0;
		public const uint eStr_Nation_FhUiText01 = 0;
	}
}

namespace Database
{
	// City types (_nation_city_template.TYPE) as NationUI names them: the camp players revive in,
	// the big city that guards a side, and the cities a player may be assigned to.
	public enum NATION_CITY_TYPE
	{
		RELIVE = (int)_nation_city_template.TYPE.BASECAMP,
		GUARDIAN = (int)_nation_city_template.TYPE.FORTRESS3,
		CHARACTER = (int)_nation_city_template.TYPE.FORTRESS1,
		TERRITORY = (int)_nation_city_template.TYPE.TOWN,
	}
}
