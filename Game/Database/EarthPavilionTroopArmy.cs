using game.net.data.StoC;

namespace Database
{
	// earth_pavilion_troop_army table mirror
	public class EarthPavilionTroopArmy : _character_earthpavilion_troop_army
	{
	}
}
