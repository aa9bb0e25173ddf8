/*
 * Declares a client-side army talent type with no members of its own.
 */
using UnityEngine;


namespace Database
{
	public class TalentArmy : _character_talent_army
	{
	}
}
