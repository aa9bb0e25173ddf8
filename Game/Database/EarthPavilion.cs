/*
 * Holds an earth pavilion record with its troops, keyed by a uint id, and its spirit beast info;
 * both start empty so readers find no null before they are filled.
 */
using System.Collections.Generic;
using game.net.data.StoC;
using BattleReport = game.net.data.StoC.BattleReport;

namespace Database
{
	// earth_pavilion table mirror
	public class EarthPavilion : _character_earthpavilion
	{
		public System.Collections.Generic.Dictionary<uint, EarthPavilionTroop> m_troops = new System.Collections.Generic.Dictionary<uint, EarthPavilionTroop>();
		public BattleReport.ArmyInfo.SpiritBeastInfo beast_info = new BattleReport.ArmyInfo.SpiritBeastInfo();
	}
}
