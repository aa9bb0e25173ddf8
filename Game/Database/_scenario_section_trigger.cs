/*
 * Declares _scenario_section_trigger, a serializable record holding a byte idtrigger and two
 * string parameters, param0 and param1.
 */
using System;
using System.Collections;
using game.net.data;
using game.net.data.StoC;
namespace Database
{
	using idunit = System.UInt32;
	using _vector2 = System.UInt16;
	using _Map = System.Collections.Hashtable; //_map  id -> _unit

	#region trial_maze
	[Serializable]
	public class _scenario_section_trigger
	{
		public byte idtrigger;
		public string param0;
		public string param1;
	}
	#endregion 
}
