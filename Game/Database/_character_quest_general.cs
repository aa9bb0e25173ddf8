namespace Database
{
    /// <summary>
    /// One general's quest completion entry.
    /// </summary>
    public class _character_quest_general
    {
        public ushort idgeneral;
        public bool finished;

        /// <summary>
        /// The id is narrowed to ushort; the flag copies unchanged.
        /// </summary>
        public void Set(game.net.data.StoC.db_character_quest_general d)
        {
            idgeneral = (ushort)d.idgeneral;
            finished = d.finished;
        }
    }
}
