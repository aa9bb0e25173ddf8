/*
 * Holds one point race rival from db_character_pointrace_rival. Set copies the id, flags,
 * position, point and legion string.
 */
namespace Database
{
    public class _character_pointrace_rival
    {
        public ulong idother;
        public bool killed;
        public byte pos;
        public bool isview;
        /// <summary>
        /// point is a byte here, so a source of 300 stores 44.
        /// </summary>
        public byte point;
        public string legion;

        public void Set(game.net.data.StoC.db_character_pointrace_rival d)
        {
            idother = d.idother;
            killed = d.killed;
            pos = (byte)d.pos;
            isview = d.isview;
            point = (byte)d.point;
            legion = d.legion;
        }
    }
}
