/*
 * Holds per-character grave counters and chest values copied from db_character_graveinfo. Set
 * replaces all fifteen fields at once, and no field here is written anywhere else.
 */
namespace Database
{
    public class _character_graveinfo
    {
        /// <summary>
        /// This is a signed short, so a source of 40000 reads back as -25536.
        /// </summary>
        public short times;
        public ushort buytimes;
        public ushort newgrave;
        /// <summary>
        /// This is a signed byte, so a wire value of 200 lands here as -56 after the cast.
        /// </summary>
        public sbyte chests;
        public byte finishtoday;
        public byte chest1;
        public byte chest2;
        public byte chest3;
        public byte chest4;
        public byte chest5;
        public byte reseted;
        public byte version;
        public byte chest_open;
        public byte chest_times;
        public byte superchest_times;

        public void Set(game.net.data.StoC.db_character_graveinfo d)
        {
            times = (short)d.times;
            buytimes = (ushort)d.buytimes;
            newgrave = (ushort)d.newgrave;
            chests = (sbyte)d.chests;
            finishtoday = (byte)d.finishtoday;
            chest1 = (byte)d.chest1;
            chest2 = (byte)d.chest2;
            chest3 = (byte)d.chest3;
            chest4 = (byte)d.chest4;
            chest5 = (byte)d.chest5;
            reseted = (byte)d.reseted;
            version = (byte)d.version;
            chest_open = (byte)d.chest_open;
            chest_times = (byte)d.chest_times;
            superchest_times = (byte)d.superchest_times;
        }
    }
}
