
/*
 * Formats a weekend lottery broadcast. getString builds the treasure from the message's type and
 * params and fills a localized pattern with the message and the quality-colored treasure name;
 * getSs wraps that text in a left-aligned scenario section.
 */
namespace Database
{
	public class WeekendLotteryMessage : _weekendlottery_message
	{
		public WeekendLotteryMessage()
		{
		}

		public string getString()
		{
			_Treasure treasure = new _Treasure();
			treasure.make(this.treasure_type, this.param0, this.param1);
			string text = __BaseUI.load_str(21410u, new object[]
			{
			    this.msg,
			    __BaseUI.clrQualityString(this.quality) + treasure.strParam[0],
			});

			// Appends a count such as "x3" only when it is above one, and never for treasure type
			// 54.
			if (treasure.param[1] > 1 && this.treasure_type != 54)
			{
				text = text + "x" + treasure.param[1].ToString();
			}
			return text;
		}

		public ScenarioSection getSs()
		{
			ScenarioSection scenarioSection = new ScenarioSection();
			scenarioSection.setParams(290, 200, 20);
			scenarioSection.makes_string(this.getString(), __BaseUI._textLeft);
			return scenarioSection;
		}
	}
}
