/*
 * Holds one city event parameter row, including choice, difficulty, award kind and award value
 * fields suffixed 1 and 2. It copies all thirteen fields between instances and the
 * db_city_event_param network record.
 */
using System;

namespace Database
{
    public class _city_event_param
    {
        public uint id;
        public String name;
        public String desc;
        /// <summary>
        /// Signed int, and nothing in this class keeps it non-negative.
        /// </summary>
        public int weight;
        public int mesh;
        public String choice1;
        public String choice2;
        public int difficulty1;
        public int difficulty2;
        /// <summary>
        /// The award kind and award value columns are strings, not numbers. No method in this class
        /// parses them, so their format is left to the code that reads them.
        /// </summary>
        public String award_kind1;
        public String award_kind2;
        public String award_value1;
        public String award_value2;

        public void Set(_city_event_param d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            weight = d.weight;
            mesh = d.mesh;
            choice1 = d.choice1;
            choice2 = d.choice2;
            difficulty1 = d.difficulty1;
            difficulty2 = d.difficulty2;
            award_kind1 = d.award_kind1;
            award_kind2 = d.award_kind2;
            award_value1 = d.award_value1;
            award_value2 = d.award_value2;
        }
        /// <summary>
        /// No conversions at all: every field is assigned directly, so values, including a negative
        /// weight, pass through unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_city_event_param d)
        {
            id = d.id;
            name = d.name;
            desc = d.desc;
            weight = d.weight;
            mesh = d.mesh;
            choice1 = d.choice1;
            choice2 = d.choice2;
            difficulty1 = d.difficulty1;
            difficulty2 = d.difficulty2;
            award_kind1 = d.award_kind1;
            award_kind2 = d.award_kind2;
            award_value1 = d.award_value1;
            award_value2 = d.award_value2;
        }
        public void Get(ref game.net.data.StoC.db_city_event_param d)
        {
            d.id = id;
            d.name = name;
            d.desc = desc;
            d.weight = weight;
            d.mesh = mesh;
            d.choice1 = choice1;
            d.choice2 = choice2;
            d.difficulty1 = difficulty1;
            d.difficulty2 = difficulty2;
            d.award_kind1 = award_kind1;
            d.award_kind2 = award_kind2;
            d.award_value1 = award_value1;
            d.award_value2 = award_value2;
        }
    }
}
