/*
 * Gives the _character_general_book record a Database type with no added members.
 */
using game.net.data.StoC;

namespace Database
{
	public class GeneralBook : _character_general_book
	{
		
		public GeneralBook ()
		{
		}
	}
}
