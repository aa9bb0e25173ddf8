// The sides of the nation war map (Database._nation_city_template.SIDE) under the names
// NationCityPlayerListUI and NationCityScript compare cities and players with.
public static class NationSide
{
	public const int NationSide_Neutral = (int)Database._nation_city_template.SIDE.NETURAL;
	public const int NationSide_Red = (int)Database._nation_city_template.SIDE.RED;
	public const int NationSide_Blue = (int)Database._nation_city_template.SIDE.BLUE;
}
