/*
 * Static state shared across the partial loader class: one Hashtable and three template holders.
 */
using System.Collections;
using game.net.data.StoC;
using ProtoBuf;


namespace Database
{
    public partial class DBProtoLoader
    {
        /// <summary>
        /// Not initialized here, so it starts null, like the three fields below.
        /// </summary>
        public static Hashtable _dbs;
        public static db_templates1 _dts1 = null;
        public static db_templates2 _dts2 = null;
        public static db_templates3 _dts3 = null;
    }
}
