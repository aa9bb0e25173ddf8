/*
 * Holds one campaign type row, with an id, four Boolean flags, a name and a description. It copies
 * the row between instances and the db_campaign_type network record in both directions.
 */
using System;
namespace Database
{
    public class _campaign_type
    {
        public byte id;
        public Boolean anecdote;
        public Boolean copy;
        public Boolean chapter;
        public Boolean fairy;
        public String name;
        public String desc;
        public void Set(_campaign_type d)
        {
            id = d.id;
            anecdote = d.anecdote;
            copy = d.copy;
            chapter = d.chapter;
            fairy = d.fairy;
            name = d.name;
            desc = d.desc;
        }
        /// <summary>
        /// Only id is cast, to byte, so a record id of 256 loads as 0. The four Boolean flags and
        /// both strings are assigned directly.
        /// </summary>
        public void Set(game.net.data.StoC.db_campaign_type d)
        {
            id = (byte)d.id;
            anecdote = d.anecdote;
            copy = d.copy;
            chapter = d.chapter;
            fairy = d.fairy;
            name = d.name;
            desc = d.desc;
        }
        public void Get(ref game.net.data.StoC.db_campaign_type d)
        {
            d.id = id;
            d.anecdote = anecdote;
            d.copy = copy;
            d.chapter = chapter;
            d.fairy = fairy;
            d.name = name;
            d.desc = desc;
        }
    }
}
