// Values the screens compare the brawl phase and the nation war side with.
public class Common
{
	// Brawl phases (SCBrawlPhase_0x145.phase): the brawl can be entered in phases 2 and 3.
	public enum BrawlPhaseType : byte
	{
		in_signup = 2,
		yes = 3,
	}

	// The two sides of a nation war (Database._nation_city_template.SIDE).
	public enum NATION_SIDE
	{
		ATTACK = Database._nation_city_template.SIDE.RED,
		DEFENSE = Database._nation_city_template.SIDE.BLUE,
	}
}
