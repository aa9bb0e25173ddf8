/*
 * Holds a gather soul snapshot copied by Set from a db_character_gather_soul record, with each
 * value narrowed to byte. The state is laid out as flat numbered fields rather than arrays, so Set
 * names every one.
 */
using game.net.data.StoC;
using ProtoBuf;

namespace Database
{
    public class _character_gather_soul
    {
        /// <summary>
        /// gate0 through gate7 are eight separate bytes, so code that needs the nth gate has to map
        /// the index to a field by hand.
        /// </summary>
        public byte gate0;
        public byte gate1;
        public byte gate2;
        public byte gate3;
        public byte gate4;
        public byte gate5;
        public byte gate6;
        public byte gate7;
        /// <summary>
        /// Each soul slot 0..7 is a color and level pair, giving sixteen bytes in all; the pair for
        /// slot n sits at soulN_color and soulN_level.
        /// </summary>
        public byte soul0_color;
        public byte soul0_level;
        public byte soul1_color;
        public byte soul1_level;
        public byte soul2_color;
        public byte soul2_level;
        public byte soul3_color;
        public byte soul3_level;
        public byte soul4_color;
        public byte soul4_level;
        public byte soul5_color;
        public byte soul5_level;
        public byte soul6_color;
        public byte soul6_level;
        public byte soul7_color;
        public byte soul7_level;
        public byte gather_mode;
        public void Set(db_character_gather_soul d)
        {
            gate0 = (byte)d.gate0;
            gate1 = (byte)d.gate1;
            gate2 = (byte)d.gate2;
            gate3 = (byte)d.gate3;
            gate4 = (byte)d.gate4;
            gate5 = (byte)d.gate5;
            gate6 = (byte)d.gate6;
            gate7 = (byte)d.gate7;
            soul0_color = (byte)d.soul0_color;
            soul0_level = (byte)d.soul0_level;
            soul1_color = (byte)d.soul1_color;
            soul1_level = (byte)d.soul1_level;
            soul2_color = (byte)d.soul2_color;
            soul2_level = (byte)d.soul2_level;
            soul3_color = (byte)d.soul3_color;
            soul3_level = (byte)d.soul3_level;
            soul4_color = (byte)d.soul4_color;
            soul4_level = (byte)d.soul4_level;
            soul5_color = (byte)d.soul5_color;
            soul5_level = (byte)d.soul5_level;
            soul6_color = (byte)d.soul6_color;
            soul6_level = (byte)d.soul6_level;
            soul7_color = (byte)d.soul7_color;
            soul7_level = (byte)d.soul7_level;
            // gather_mode is copied last; in an unchecked context a source value of 260 would read
            // back as 4.
            gather_mode = (byte)d.gather_mode;
        }
    }
}
