/*
 * Holds the client's state for a round-based brawl event, kept up to date from server packets.
 * joinname and round_update record the player's position, round and results, and both send
 * cs_check_legion. The reply, handled in sc_check_legion, fills the two per-team position maps and
 * the legions dictionary with Legion objects, built from server data and handed to DelegateFunc.
 * phase_update resets everything when phase 4 arrives. Brawl holds the character's stored brawl
 * data and the top-ranking list.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
    public class BrawlInfo
    {

        public int cur_count = 0;
        public int cost = 15000;
        public int cost_gold = 15;
        public uint phase = 0;
        public uint round = 0;
        public uint mypos = 0;
        public uint myrank = 0;
        public bool joined = false;
        public bool reform = false;
        public bool reformed = false;
        /// <summary>
        /// The static fields are shared by all instances and are not cleared by the phase 4 reset.
        /// </summary>
        public static bool reformmsg = false;
        public uint heartening_count = 10;
        public uint special_count = 2;
        public static uint nexttime = 0;
        public static uint nextround = 0;
        public static bool special_round = false;
        public ulong hearten_effect = 0; //鼓舞的位置
        /// <summary>
        /// Battle reports for the current report_round, keyed by position.
        /// </summary>
        public Dictionary<uint, byte[]> reports = new Dictionary<uint, byte[]>();
        public uint report_round = 0;
        public Dictionary<ulong, Legion> legions = new Dictionary<ulong, Legion>();
        /// <summary>
        /// The per-team maps give the legion id at each position. legion_t1 holds team 1, and
        /// legion_t2 holds every other team value.
        /// </summary>
        public Dictionary<uint, ulong> legion_t1 = new Dictionary<uint, ulong>();
        public Dictionary<uint, ulong> legion_t2 = new Dictionary<uint, ulong>();
        public Legion legion_self;
        public Dictionary<ulong, Legion> old_legions;
        public Dictionary<uint, ulong> old_legion_t1;
        public Dictionary<uint, ulong> old_legion_t2;
        public Brawler brawler_self;
        public List<string> join_names = new List<string>();

        /// <summary>
        /// A report from a new round clears the stored ones first. A second report for the same
        /// position replaces the first.
        /// </summary>
        public void addReport(SCBrawlBattleReport_0x147 pkt) {
            if (report_round != pkt.round) {
                report_round = pkt.round;
                reports.Clear();
            }
            reports[pkt.pos] = pkt.report;
        }

        public void join(SCBrawlJoin_0x141 pkt) {

        }
        /// <summary>
        /// Records a join message. A player from another server gets ".s" and their server id added
        /// to the name. join_names keeps the raw names of the three most recent joiners, dropping
        /// the oldest.
        /// </summary>
        public void joinname(SCBrawlJoinMsg_0x142 pkt) {
            Brawler brawler = new Brawler();
            brawler.id = pkt.id;
            brawler.name = pkt.name;
            brawler.team = pkt.team;
            brawler.sid = pkt.sid;
            if (brawler.sid != Global.character_.SID) {
                brawler.name += ".s" + brawler.sid;
            }

            join_names.Add(pkt.name);
            if (join_names.Count > 3) {
                join_names.RemoveAt(0);
            }
            // When the player joins, their own Brawler and position are kept and all known legions
            // are dropped. For others, legions are dropped only when the round number changed.
            if (pkt.id == Global.character_.id) {
                brawler_self = brawler;
                mypos = pkt.pos;
                joined = true;
                legion_t1.Clear();
                legion_t2.Clear();
                legions.Clear();
            } else {
                if (round != pkt.round) {
                    legion_t1.Clear();
                    legion_t2.Clear();
                    legions.Clear();
                }
            }
            round = pkt.round;
            phase = pkt.phase;
            cur_count = (int)pkt.cur_count;
            cs_check_legion();
        }

        /// <summary>
        /// Asks the server for legion data, sending the ids already known so only missing ones need
        /// to come back. It does nothing once six legions are known.
        /// </summary>
        public void cs_check_legion() {
            if (legions.Count == 6) {
                return;
            }
            game.net.data.CtoS.CSBrawlCheckLegion_0x146 pkt = new game.net.data.CtoS.CSBrawlCheckLegion_0x146();
            foreach (var a in legions) {
                pkt.id.Add(a.Key);
            }
            pkt.pos = mypos;
            Global.m_client.Send(
                 (ushort)game.net.data.CtoS.PacketDefine.CSBrawlCheckLegion_0x146,
                 pkt,
                 sc_check_legion
                 );
        }
        /// <summary>
        /// A null stream returns without changing anything. Each legion in the reply is filed under
        /// its team and position, then built and stored by id.
        /// </summary>
        void sc_check_legion(System.IO.MemoryStream stream, object arg) {
            if (stream == null) {
                return;
            }
            SCBrawlCheckLegion_0x146 pkt = JSProtoBuf.Serializer.Deserialize<SCBrawlCheckLegion_0x146>(stream);
            foreach (var d in pkt.legions) {
                if (d.team == 1) {
                    legion_t1[d.pos] = d.id;
                } else {
                    legion_t2[d.pos] = d.id;
                }

                Legion legion = new Legion();
                legion.make_legion(d);
                legions[d.id] = legion;
                if (d.id == Global.character_.id) {
                    legion_self = legion;
                } else {
                    // The legion at the player's position is the opponent. Its name is stored on
                    // brawler_self, so joinname must have set brawler_self first.
                    if (d.pos == mypos) {
                        brawler_self.opname = d.name;
                    }
                }
            }
        }

        /// <summary>
        /// Moves to the next round. legion_self and brawler_self must already be set, because both
        /// are used here without a null check.
        /// </summary>
        public void round_update(SCBrawlRoundNext pkt) {
            round = pkt.round;
            mypos = pkt.pos;
            myrank = pkt.rank;
            legion_self.pos = pkt.pos;
            reformed = pkt.reformed;
            Logger.Log("reformed" + reformed);

            // The last round counts as a win when the server's win count rose above the stored
            // one. For example, going from 3 to 4 gives true.
            if (pkt.win_count > brawler_self.win_count) {
                brawler_self.last_result = true;
            } else {
                brawler_self.last_result = false;
            }
            brawler_self.last_op = brawler_self.opname;

            brawler_self.win_count = pkt.win_count;
            brawler_self.max_streak = pkt.max_streak;
            brawler_self.cur_streak = pkt.cur_streak;

            if (reformed) {
                reform = false;
                reformmsg = true;
            }
            else {
                reformmsg = false;
            }

            // Rounds below 25 drop the known legions so they are fetched again. Round 0 sends no
            // request.
            if (round < 25) {
                legion_t1.Clear();
                legion_t2.Clear();
                legions.Clear();
            }

            if (round != 0) {
                cs_check_legion();
            }

            nextround = pkt.nextround;
        }

        public void phase_update(uint inphase) {
            this.phase = inphase;
            switch (phase) {
                case 0:
                    break;
                case 1:
                    break;
                case 2:
                    // TimeUtil.Now is in seconds, so this sets the next round 300 seconds from
                    // now.
                    nextround = TimeUtil.Now + 300;
                    break;
                case 3:
                    break;
                // Phase 4 clears all per-event state and the character's top list and rank, ready
                // for a new event.
                case 4:
                    round = 0;
                    mypos = 0;
                    myrank = 0;
                    reform = false;
                    reformed = false;
                    joined =  false;
                    cur_count =  0;
                    report_round = 0;
                    reports.Clear();
                    legions.Clear();
                    legion_t1.Clear();
                    legion_t2.Clear();
                    legion_self = null;
                    brawler_self = null;
                    Global.character_.brawl.restart();
                    break;
            }
        }

        public class Legion {
            public ulong id;
            public uint sid;
            public uint level;
            public uint pos;
            public uint win_count;
            public uint max_streak;
            public uint cur_streak;
            public uint boost_effect;

            public List<Army> army = new List<Army>();
            public string name = string.Empty;
            public class Army {
                public bool detailinfo;
                public uint level;
                public uint icon;
                public uint idarmy_template;
                public uint location;
                public bool dead;
                public uint start_num;
                public int damage_mod;
                public int protection_mod;
                public uint color;
                public uint base_num;
                public string name = string.Empty;
                public bool sex = true;
                /// <summary>
                /// Name, level, icon, counts and modifiers are copied only when detailinfo is set.
                /// Otherwise they keep their defaults of zero and an empty name. Template,
                /// location, dead, sex and color are always copied.
                /// </summary>
                public Army(SCBrawlLegion.SCBrawlArmy one) {
                    this.detailinfo = one.detailinfo;
                    if (detailinfo){
                        this.name = one.name;
                        this.level = one.level;
                        this.icon = one.icon;
                        this.start_num = one.start_num;
                        this.protection_mod = one.protection_mod;
                        this.damage_mod = one.damage_mod;
                        this.base_num = one.base_num;
                    }
                    this.idarmy_template = one.idarmy_template;
                    this.location = one.location;
                    this.dead = one.dead;
                    this.sex = one.sex;
                    this.color = one.color;
                }

            }

            /// <summary>
            /// Copies the server legion, adds the server suffix for other servers, rebuilds the
            /// army list, then passes the legion with its position and team to DelegateFunc.
            /// </summary>
            public void make_legion(SCBrawlLegion d) {
                this.id = d.id;
                this.name = d.name;
                this.sid = d.sid;
                if (sid != Global.character_.SID) {
                    this.name += ".s" + sid;
                }
                this.level = d.level;
                this.pos = d.pos;
                this.win_count = d.win_count;
                this.max_streak = d.max_streak;
                this.cur_streak = d.cur_streak;
                this.boost_effect = d.boost_effect;
                make_army(d.army);
                Logger.Log(this.name + " " + this.pos);
                DelegateFunc.brawl_make_legion(pos, d.team, this);
            }

            public void make_army(List<SCBrawlLegion.SCBrawlArmy> d) {
                army.Clear();
                foreach (var a in d) {
                    Army onea = new Army(a);
                    army.Add(onea);
                }
            }

            /// <summary>
            /// Remaining strength as the sum of start_num over the sum of base_num across the army.
            /// For example, 300 of 400 gives 0.75. An empty army, or one without detail data, gives
            /// 0.
            /// </summary>
            public float get_hp() {
                uint cur = 0;
                uint max = 0;
                foreach (var one in army) {
                    cur += one.start_num;
                    max += one.base_num;
                }
                if (max == 0) {
                    return 0;
                }
                return (float)cur / (float)max;
            }
        }

        public class Brawler {
            public string name = string.Empty;
            public string last_op = string.Empty;
            public ulong id;
            public uint sid;
            public uint rank;
            public uint win_count;
            public uint max_streak;
            public uint cur_streak;
            public string opname = string.Empty;
            public uint team;
            public bool last_result = false;
        }
    }

    public class Brawl : _character_brawl {
        public bool hasBrawl = false;
        public uint rank;
        public uint fame;
        public uint money;
        public uint breaker_count;
        public uint breaker_fame;
        public uint breaker_money;

        public List<RankTop> top = new List<RankTop>();
        public Brawl() {
        }

        /// <summary>
        /// Copies the stored brawl fields into the base class and sets hasBrawl.
        /// </summary>
        public void unpackBrawl(game.net.data.StoC.db_character_brawl d) {
            base.Set(d);
            hasBrawl = true;
        }

        public void restart() {
            top.Clear();
            rank = 0;
        }

        public class RankTop {
            public string name;
            public uint rank;
            public uint win_count;
            public uint max_streak;
            public int rank_change;
            
            public RankTop(SCBrawlRankTop pinfo) {
                this.name = pinfo.name;
                this.rank = pinfo.rank;
                this.win_count = pinfo.win_count;
                this.max_streak = pinfo.max_streak;
                this.rank_change = pinfo.rank_change;
            }

            /// <summary>
            /// This result form has no rank change, so rank_change stays 0.
            /// </summary>
            public RankTop(SCBrawlEnd_0x140.ResultRank pinfo) {
                this.name = pinfo.name;
                this.rank = pinfo.rank;
                this.win_count = pinfo.win;
                this.max_streak = pinfo.streak;
            }
        }
    }
}
