/*
 * Holds a character's seal monster state from db_character_sealmonster_info: overall times and
 * buff ints, then four groups of six per-troop values for troop id, finish flag, cd and times. Set
 * copies all twenty-six fields, one group at a time.
 */
namespace Database
{
    public class _character_sealmonster_info
    {
        public int times;
        public int buff;
        /// <summary>
        /// troop1 to troop6 are bytes, so a source of 256 in any of them stores 0.
        /// </summary>
        public byte troop1;
        public byte troop2;
        public byte troop3;
        public byte troop4;
        public byte troop5;
        public byte troop6;
        public bool finish1;
        public bool finish2;
        public bool finish3;
        public bool finish4;
        public bool finish5;
        public bool finish6;
        public uint cd1;
        public uint cd2;
        public uint cd3;
        public uint cd4;
        public uint cd5;
        public uint cd6;
        /// <summary>
        /// The numbered times fields are ushort while the overall times is int. A per-troop count
        /// of 70000 therefore becomes 4464, but the overall count does not wrap.
        /// </summary>
        public ushort times1;
        public ushort times2;
        public ushort times3;
        public ushort times4;
        public ushort times5;
        public ushort times6;

        public void Set(game.net.data.StoC.db_character_sealmonster_info d)
        {
            times = d.times;
            buff = d.buff;
            troop1 = (byte)d.troop1;
            troop2 = (byte)d.troop2;
            troop3 = (byte)d.troop3;
            troop4 = (byte)d.troop4;
            troop5 = (byte)d.troop5;
            troop6 = (byte)d.troop6;
            finish1 = d.finish1;
            finish2 = d.finish2;
            finish3 = d.finish3;
            finish4 = d.finish4;
            finish5 = d.finish5;
            finish6 = d.finish6;
            cd1 = d.cd1;
            cd2 = d.cd2;
            cd3 = d.cd3;
            cd4 = d.cd4;
            cd5 = d.cd5;
            cd6 = d.cd6;
            times1 = (ushort)d.times1;
            times2 = (ushort)d.times2;
            times3 = (ushort)d.times3;
            times4 = (ushort)d.times4;
            times5 = (ushort)d.times5;
            times6 = (ushort)d.times6;
        }
    }
}
