/*
 * Holds a byte-keyed tip with a name and a message and copies it between instances and the
 * db_consume_tip record. The id is cast to byte on load, so ids above 255 wrap.
 */
using System;

namespace Database
{
    public class _consume_tip
    {
        public byte id;
        public String name;
        public String message;
        public void Set(_consume_tip d)
        {
            id = d.id;
            name = d.name;
            message = d.message;
        }
        public void Set(game.net.data.StoC.db_consume_tip d)
        {
            id = (byte)d.id;
            name = d.name;
            message = d.message;
        }
        public void Get(ref game.net.data.StoC.db_consume_tip d)
        {
            d.id = id;
            d.name = name;
            d.message = message;
        }
    }
}
