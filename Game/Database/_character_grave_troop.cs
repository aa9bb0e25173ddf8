/*
 * Mirrors one grave-troop row from db_character_grave_troop in public fields. Set copies every
 * value across and overwrites what was there. Until Set runs, each field keeps its default of
 * zero, false or null.
 */
namespace Database
{
    public class _character_grave_troop
    {
        public ushort idcampaign;
        public ushort idtroop1;
        public ushort idtroop2;
        public ushort idtroop3;
        public ushort idtroop4;
        public ushort idtroop5;
        public ushort idboss;
        public byte finish;
        public int soldier;
        public bool showboss;
        public ushort idgrave;

        /// <summary>
        /// Casts narrow silently unless checked arithmetic is enabled, so a source of 70000 lands
        /// in a ushort as 4464.
        /// </summary>
        public void Set(game.net.data.StoC.db_character_grave_troop d)
        {
            idcampaign = (ushort)d.idcampaign;
            idtroop1 = (ushort)d.idtroop1;
            idtroop2 = (ushort)d.idtroop2;
            idtroop3 = (ushort)d.idtroop3;
            idtroop4 = (ushort)d.idtroop4;
            idtroop5 = (ushort)d.idtroop5;
            idboss = (ushort)d.idboss;
            finish = (byte)d.finish;
            soldier = d.soldier;
            showboss = d.showboss;
            idgrave = (ushort)d.idgrave;
        }
    }
}
