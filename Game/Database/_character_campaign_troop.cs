/*
 * Copies one campaign troop's state from a db_character_campaign_troop record; the three bool
 * flags pass through, while idtroop, finish_count, fail_count and star_level are narrowed to byte,
 * so counts above 255 wrap in an unchecked context.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_campaign_troop
    {
        public byte idtroop;
        public bool canattack;
        public bool killed;
        public bool clicked;
        public byte finish_count;
        public byte fail_count;
        public byte star_level;
        public void Set(db_character_campaign_troop d)
        {
            idtroop = (byte)d.idtroop;
            canattack = d.canattack;
            killed = d.killed;
            clicked = d.clicked;
            finish_count = (byte)d.finish_count;
            fail_count = (byte)d.fail_count;
            star_level = (byte)d.star_level;
        }
    }
}
