// The preset duel's shared numbers. COMPARE_COUNT is how many formations each side sets against
// the other: FormationSelectUI lays that many 98-px name bars and 64-px icons across its window
// (392 and 256 px in all).
public static class PresetDuelManager
{
	public const int COMPARE_COUNT = 4;
}
