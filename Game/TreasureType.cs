global using Treasure_Type = TreasureType;
global using TREASURE = TreasureType;
global using TreasureTypes = TreasureType;
global using enumTreasureType = TreasureType;

using System.Collections;

using Database;

/// <summary>
/// The treasure types: ids of the treasure_type table, as rewards, costs and packets carry them
/// (idtreasure_type, _Treasure.type). The screens name them under many spellings, all gathered
/// here: Treasure_Type, TREASURE, TreasureTypes and enumTreasureType are this class, and
/// _Treasure.TYPE / EType / _Template.TYPE and game.net.data.StoC.Treasure.Type / EType /
/// TreasureType derive from it. The ids are those the code itself uses (Character.checkBonus and
/// getBonusByIdTreasure, _Treasure.make, BaseFunc's icons); where it gives none, the type is found
/// in the table by its name, and is 255 (no type) when the table holds no such name.
/// </summary>
public class TreasureType
{
	// 0 general
	public const int Client_General = 0, TReasure_CharactrerType = 0;
	// 4 money
	public const int MONEY = 4, TT_MONEY = 4, TREASURE_MONEY_TYPE = 4, ARENAMONEY = 4, Game_money = 4;
	// 5 mana
	public const int TT_MANA = 5;
	// 7 gold
	public const int GOLD = 7;
	// 8 experience
	public const int EXP = 8, exp = 8, TT_EXP = 8, TT_EXPERIENCE = 8;
	// 9 spirit_food
	public const int TT_FRUIT = 9;
	// 10 enchant_stone
	public const int TT_ENCHANT = 10, TT_ENCHANTMENT_ESSENCE = 10, EnchantStone = 10;
	// 18 reputation
	public const int REPUTATION = 18, TT_REPUTATION = 18, TREASURE_REPUTATION_TYPE = 18, CHARACTER_REPUTATION = 18;
	// 30 stone
	public const int STONE = 30, TT_STONE = 30;
	// 36 artifact
	public const int ARTIFAC = 36, ClientArtifact = 36, TYPE_ARTIFACT = 36, ARTIFACT_TEMPLATE = 36, TReasure_IdartifactType = 36;
	// 39, 40 generalsoul_purple, generalsoul_orange
	public const int generalsoulpurple = 39, TT_GENERAL_TALENT_ESSENCE = 39;
	public const int generalsoulorange = 40, TT_GENERAL_TALENT_SOUL = 40;
	// 42 gem, 43 amulet (the shop's RUNE and JEWEL: it checks the gem and amulet slots for them)
	public const int RUNE = 42, JEWEL = 43;
	// 45 gem_shard, 46 gem_essence
	public const int SHARD = 45;
	public const int ESSENCE = 46, TT_GEM_ESSENCE = 46;
	// 48 to 51 fruit1 to fruit4 (sky, earth, human, devil; 51's icon is the spirit beast essence's)
	public const int FRUIT1 = 48, TT_FRUIT1 = 48, TREASURE_SKYFRUIT_TYPE = 48;
	public const int FRUIT2 = 49, TT_FRUIT2 = 49, TREASURE_EARTHFRUIT_TYPE = 49;
	public const int FRUIT3 = 50, TT_FRUIT3 = 50, TREASURE_HUMANFRUIT_TYPE = 50;
	public const int FRUIT4 = 51, TT_FRUIT4 = 51, TREASURE_DEVILFRUIT_TYPE = 51, TT_SPIRIT_BEAST_ESSENCE = 51;
	// 61 diamond
	public const int DIAMOND = 61;
	// The spirit skill (the table's "spirit_skill") has no id in the code; MailUI needs a constant for its
	// case label, so it is 255 (no type) and those mails show with the other rewards.
	public const int TReasure_IdspiritType = 255;

	public static int ENCHANTPICK { get { return byName("enchant_pick"); } }
	public static int NATION_CONTRIBUTION { get { return byName("nation_contribution"); } }
	public static int RESOURCE { get { return byName("nation_resource"); } }
	public static int TT_SPIRIT_BEAST_SKILL_ESSENCE { get { return byName("spirit_skill_money"); } }

	static int byName(string name)
	{
		foreach (DictionaryEntry entry in Global.getTemplates("treasure_type"))
		{
			_treasure_type t = entry.Value as _treasure_type;
			if (t != null && t.name == name)
				return t.id;
		}
		return 255;
	}
}
