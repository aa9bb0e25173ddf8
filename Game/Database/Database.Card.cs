namespace Database
{
	// The treasure types of the puzzle (chest totem) templates that MainUI's chest totem badge
	// checks; ChestTotemUI compares the same rows with 56 and 36.
	public class Card
	{
		public enum TYPE
		{
			ARTIFACT = 36,
			FATE_TREASURE = 56,
		}
	}
}
