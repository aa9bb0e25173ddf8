/*
 * Holds a character's patrol state from db_character_patrol: a refresh time, a bought-slot count,
 * and eight groups of five per-slot values for level, CD, gen, reftimes, cdtimes, oldlevel,
 * oldmode and lastgot. Set copies all 42 fields in one pass, group by group. Nothing here checks
 * the fields against each other or against slot_bought.
 */
namespace Database
{
    public class _character_patrol
    {
        public int refresh_time;
        /// <summary>
        /// This is a signed short, so a source of 40000 would read back as -25536, and a negative
        /// count can be stored here.
        /// </summary>
        public short slot_bought;
        /// <summary>
        /// The level fields are ushort, so a source of 70000 keeps only its low 16 bits and gives
        /// 4464.
        /// </summary>
        public ushort slot1_level;
        public ushort slot2_level;
        public ushort slot3_level;
        public ushort slot4_level;
        public ushort slot5_level;
        /// <summary>
        /// The CD, gen, reftimes, cdtimes and lastgot groups are uint and are assigned without a
        /// cast, so their sources convert implicitly.
        /// </summary>
        public uint slot1_CD;
        public uint slot2_CD;
        public uint slot3_CD;
        public uint slot4_CD;
        public uint slot5_CD;
        public uint slot1_gen;
        public uint slot2_gen;
        public uint slot3_gen;
        public uint slot4_gen;
        public uint slot5_gen;
        public uint slot1_reftimes;
        public uint slot2_reftimes;
        public uint slot3_reftimes;
        public uint slot4_reftimes;
        public uint slot5_reftimes;
        public uint slot1_cdtimes;
        public uint slot2_cdtimes;
        public uint slot3_cdtimes;
        public uint slot4_cdtimes;
        public uint slot5_cdtimes;
        /// <summary>
        /// The oldlevel group has the same ushort type as slot1_level through slot5_level.
        /// </summary>
        public ushort slot1_oldlevel;
        public ushort slot2_oldlevel;
        public ushort slot3_oldlevel;
        public ushort slot4_oldlevel;
        public ushort slot5_oldlevel;
        /// <summary>
        /// The oldmode values are bytes, so 300 from the source becomes 44.
        /// </summary>
        public byte slot1_oldmode;
        public byte slot2_oldmode;
        public byte slot3_oldmode;
        public byte slot4_oldmode;
        public byte slot5_oldmode;
        public uint slot1_lastgot;
        public uint slot2_lastgot;
        public uint slot3_lastgot;
        public uint slot4_lastgot;
        public uint slot5_lastgot;

        /// <summary>
        /// Adding a slot needs a new field and a new line here in each of the eight groups.
        /// Otherwise Set leaves the new field at its default.
        /// </summary>
        public void Set(game.net.data.StoC.db_character_patrol d)
        {
            refresh_time = d.refresh_time;
            slot_bought = (short)d.slot_bought;
            slot1_level = (ushort)d.slot1_level;
            slot2_level = (ushort)d.slot2_level;
            slot3_level = (ushort)d.slot3_level;
            slot4_level = (ushort)d.slot4_level;
            slot5_level = (ushort)d.slot5_level;
            slot1_CD = d.slot1_CD;
            slot2_CD = d.slot2_CD;
            slot3_CD = d.slot3_CD;
            slot4_CD = d.slot4_CD;
            slot5_CD = d.slot5_CD;
            slot1_gen = d.slot1_gen;
            slot2_gen = d.slot2_gen;
            slot3_gen = d.slot3_gen;
            slot4_gen = d.slot4_gen;
            slot5_gen = d.slot5_gen;
            slot1_reftimes = d.slot1_reftimes;
            slot2_reftimes = d.slot2_reftimes;
            slot3_reftimes = d.slot3_reftimes;
            slot4_reftimes = d.slot4_reftimes;
            slot5_reftimes = d.slot5_reftimes;
            slot1_cdtimes = d.slot1_cdtimes;
            slot2_cdtimes = d.slot2_cdtimes;
            slot3_cdtimes = d.slot3_cdtimes;
            slot4_cdtimes = d.slot4_cdtimes;
            slot5_cdtimes = d.slot5_cdtimes;
            slot1_oldlevel = (ushort)d.slot1_oldlevel;
            slot2_oldlevel = (ushort)d.slot2_oldlevel;
            slot3_oldlevel = (ushort)d.slot3_oldlevel;
            slot4_oldlevel = (ushort)d.slot4_oldlevel;
            slot5_oldlevel = (ushort)d.slot5_oldlevel;
            slot1_oldmode = (byte)d.slot1_oldmode;
            slot2_oldmode = (byte)d.slot2_oldmode;
            slot3_oldmode = (byte)d.slot3_oldmode;
            slot4_oldmode = (byte)d.slot4_oldmode;
            slot5_oldmode = (byte)d.slot5_oldmode;
            slot1_lastgot = d.slot1_lastgot;
            slot2_lastgot = d.slot2_lastgot;
            slot3_lastgot = d.slot3_lastgot;
            slot4_lastgot = d.slot4_lastgot;
            slot5_lastgot = d.slot5_lastgot;
        }
    }
}
