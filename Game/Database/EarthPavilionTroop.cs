/*
 * Adds the troop's army list to a pavilion troop record; the list starts empty rather than null.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
	// earth_pavilion_troop table mirror
	public class EarthPavilionTroop : _character_earthpavilion_troop
	{
		public System.Collections.Generic.List<EarthPavilionTroopArmy> m_armys = new System.Collections.Generic.List<EarthPavilionTroopArmy>();
	}
}
