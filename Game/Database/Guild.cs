/*
 * Guild types that extend server record bases with display fields. GuildMember.calc_today
 * estimates a member's contribution for the current day from donation and tree state, using the
 * shared Guild.reward table.
 */
using UnityEngine;

namespace Database
{
    public class Guild : _guild
    {
        /// <summary>
        /// Row n-1 belongs to today_donate value n. calc_today reads only column 0, so today_donate
        /// must be 0 to 3.
        /// </summary>
        public static int[,] reward = new int[,] { { 100, 10 }, { 1000, 100 }, { 1200, 800 } };
        public static bool kicked = false;
        public string master_name;
        public int size;
    }

    public class GuildMember : _character_guild
    {
        public ulong id;
        public string name;
        public string icon;
        public Texture2D texIcon;
        public uint last_login;
        public ushort level;
        public uint last_logout;
        public bool isonline;
        public uint sid;
        public bool sex;

        public int today_contribution;
        public void calc_today()
        {
            // A donation counts only if donate_refresh is at least ThisDay plus 18000 seconds (5
            // hours). For example, today_donate 2 gives reward[1,0] = 1000.
            if (this.donate_refresh < TimeUtil.ThisDay + 18000 || this.today_donate == 0)
                this.today_contribution = 0;
            else
                this.today_contribution = Guild.reward[this.today_donate - 1, 0];

            // Adds 300 when last_login is past the same 5-hour mark and tree_refresh is set, so
            // donation 2 plus the tree gives 1300.
            if (this.last_login < TimeUtil.ThisDay + 18000 || !this.tree_refresh)
                this.today_contribution += 0;
            else
                this.today_contribution += 300;
        }
    }

    public class GuildRecruitList : _recruit_list
    {
        public string name;
        public int level;
        public int arena_rank;
    }

    public class GuildMessage : _guild_message
    {
        public ScenarioSection drawsect;
    }
}
