// Values the team battle screens (TeamFightUI and its TeamFight*UI, TeamFightCityScript) compare
// the battle, its sides, cities and buffs with, under the names those screens give them. Where the
// packets number a thing, the value is theirs.
using game.net.data.StoC;

// The phases of a team battle season.
public static class TeamFightStatus
{
	// Global.teamfight_.status, the season phase of SCCrossTeamFight_0x64F, numbered as the cross
	// server contests number their own (Craft.STATUS): closed until sign-up opens at start_time,
	// sign-up until sign_time, then preparing until prepare_time.
	public const uint OPEN = (uint)Craft.STATUS.CLOSE;
	public const uint SIGN = (uint)Craft.STATUS.L_SIGN;
	public const uint PREPARE = (uint)Craft.STATUS.L_PREPARE;

	// Global.teamfight_.team_status, the battle's own state (TeamFight.STATUS): the sign-up
	// countdown while it prepares, the king battle in its last phase, and the result once it has
	// ended or closed.
	public const uint NONE = (uint)TeamFight.STATUS.CLOSE;
	public const uint SIGNUP = (uint)TeamFight.STATUS.PREPARE;
	public const uint BATTLE_KING = (uint)TeamFight.STATUS.TERM;
	public const uint BATTLE_KING_END = (uint)TeamFight.STATUS.END;
	public const uint OVER = (uint)TeamFight.STATUS.END;
}

// A side (TeamFightCity.side, the player's side): 1 neutral, 2 the red defenders, 3 the blue
// attackers, as the city banners and the minimap colour them.
public enum TeamFightSide : byte
{
	NONE = 1,
	DEFENCER = 2,
	ATTACKER = 3,
}

// City types (teamfight_city_template.type): 1 a side's capital (its base camp), 2 a stronghold
// (which no jump attack takes), 4 the supply depot whose gold is gathered, 6 a port between which
// a side's players teleport.
public enum TeamFightCityType : byte
{
	TEAMFIGHT_CITY_DUCHENG = 1,
	TEAMFIGHT_CITY_JUDIAN = 2,
	TEAMFIGHT_CITY_LIANGCAO = 4,
	TFCT_JiHua = 4,
	TFCT_Port = 6,
}

// Rows of teamfight_buffer the buff bar shows: the resource buffs (type 1) come first, their
// first row standing for the resource buff while none is reached; the courage buff follows
// them, before the territory buff (12, getCityBuffer).
public enum TeamFightBuffId : byte
{
	RESOURCE = 1,
	COURAGE_INDEX = 11,
}
