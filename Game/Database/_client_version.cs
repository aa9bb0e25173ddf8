/*
 * Holds a client version row of a numeric id, a version string and a text id, copied between
 * instances and the db_client_version record with no conversions. The version string is stored as
 * given and never parsed here.
 */
using System;

namespace Database
{
    public class _client_version
    {
        public uint id;
        public String version;
        public uint idtext;

        public void Set(_client_version d)
        {
            id = d.id;
            version = d.version;
            idtext = d.idtext;
        }
        public void Set(game.net.data.StoC.db_client_version d)
        {
            id = d.id;
            version = d.version;
            idtext = d.idtext;
        }
        public void Get(ref game.net.data.StoC.db_client_version d)
        {
            d.id = id;
            d.version = version;
            d.idtext = idtext;
        }
    }
}
