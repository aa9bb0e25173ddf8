/*
 * Holds a chat channel row and the TYPE enum for its type code, with copy methods to and from the
 * db_chat_channel network record.
 */
using System;

namespace Database
{
    public class _chat_channel
    {
        /// <summary>
        /// Numbering starts at 1, running from SYSTEM=1 to NATION_WAR_BROADCAST=7. TYPE_NUMBER=8 is
        /// one past the last, so a valid code v satisfies 1 &lt;= v &lt; TYPE_NUMBER.
        /// </summary>
        public enum TYPE
        {
            SYSTEM = 1,
            GUILD,
            PUBLIC,
            PRIVATE,
            ANNOUNCE,
            NATION_WAR,
            NATION_WAR_BROADCAST,

            TYPE_NUMBER
        };

        public int id;
        /// <summary>
        /// Stored as a byte rather than TYPE, so it needs a cast, e.g. (TYPE)type, before comparing
        /// with the enum.
        /// </summary>
        public byte type;
        public String desc;
        public String style_u35;
        public String style_u4;

        public void Set(_chat_channel d)
        {
            id = d.id;
            type = d.type;
            desc = d.desc;
            style_u35 = d.style_u35;
            style_u4 = d.style_u4;
        }
        public void Set(game.net.data.StoC.db_chat_channel d)
        {
            id = d.id;
            type = (byte)d.type;
            desc = d.desc;
            style_u35 = d.style_u35;
            style_u4 = d.style_u4;
        }
        public void Get(ref game.net.data.StoC.db_chat_channel d)
        {
            d.id = id;
            d.type = type;
            d.desc = desc;
            d.style_u35 = style_u35;
            d.style_u4 = style_u4;
        }
    }
}
