/*
 * Holds state for two map modes in which sides fight over cities: CrossNation, with cards,
 * summons, phantoms and daily summaries, and CrossTeamFight, with base camps and resource counts.
 * Messages flow in through set, add and rem methods, each of which wraps the StoC object in a
 * local subclass or stores it under a key. SetME decodes a byte blob into the local player record.
 * run is meant to be called repeatedly and does the time-based expiry. Several CrossNation helpers
 * and all static buff checks read Global.nation_ instead of this, so their answers match this
 * instance only when it is that global one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using game.net.data.StoC;
using JSProtoBuf;
using StoC = game.net.data.StoC;
namespace Database
{
    #region 阵营战相关数据结构
    #region 阵营战相关数据结构
    /// <summary>
    /// Keeps cities keyed by id, the local player in me, players in transit, cards, summons,
    /// phantoms, reports and per-day summaries. Incoming entries either replace an existing entry
    /// by key or are wrapped in a local type. All time-based expiry happens in run.
    /// </summary>
    public class CrossNation
    {
        public uint idnation = 0;
        public uint idwar = 0;
        public uint idmap = 0;
        public bool isdebug = false;
        /// <summary>
        /// level starts at 80, and no method here changes it.
        /// </summary>
        public uint level = 80;
        public uint status = 0;
        public uint start_time = 0;
        public uint prepare_time = 0;
        public uint playing_1_time = 0;
        public uint playing_2_time = 0;
        public uint playing_3_time = 0;
        public uint end_time = 0;
        /// <summary>
        /// next_refresh_time and next_bonus_time start at 0, so the first run with any positive Now
        /// resets both sets of counters before real deadlines are stored.
        /// </summary>
        public uint next_refresh_time = 0; 
        public uint next_bonus_time = 0; 
        public List<game.net.data.StoC.NationServer> servers = new List<game.net.data.StoC.NationServer>();
        public float soldier_ratio = 1.0f;
        public uint win_side = 0u;
        /// <summary>
        /// Newest report first, because addReport inserts at index 0.
        /// </summary>
        public List<NationReport> reports = new List<NationReport>();
        /// <summary>
        /// Keyed by idcity; addCity refreshes an existing entry in place, so references to it held
        /// elsewhere stay valid.
        /// </summary>
        public Dictionary<uint, NationCity> citys = new Dictionary<uint, NationCity>();
        public uint contribute_blue = 0;
        public uint contribute_red = 0;
        public uint contribute_blue_time = 0;
        public uint contribute_red_time = 0;
        public uint kill_count_blue = 0;
        public uint kill_count_red = 0;
        public int special_event_blue = 0;
        public int special_event_red = 0;
        public uint food_debuff_time_red = 0;
        public uint food_debuff_time_blue = 0;
        public bool whole_land = false;
        public bool protected_time = false;
        public NationMe me = new NationMe();
        public List<NationPlayer> opponents = new List<NationPlayer>();
        /// <summary>
        /// Keyed by iduser, one entry per player; run drops entries whose next_city_time has
        /// passed, and checkMovingPlayers swaps in a rebuilt dictionary.
        /// </summary>
        public Dictionary<ulong, NationPlayer> moving_players = new Dictionary<ulong, NationPlayer>();
        public List<NationPlayer> killrank_players = new List<NationPlayer>();
        /// <summary>
        /// Kept sorted by idcard, because addCard re-sorts after every insert; the indexes from
        /// getCardIdx depend on that order.
        /// </summary>
        public List<NationCard> cards = new List<NationCard>();
        public Dictionary<uint, NationPhantom> phantoms = new Dictionary<uint, NationPhantom>();
        public Dictionary<uint, NationSummon> summons = new Dictionary<uint, NationSummon>();
        public NationEvent nation_event = new NationEvent();
        public Dictionary<uint, NationSummary> summarys = new Dictionary<uint, NationSummary>();
        public bool isfirst = false;
        public float points_kill_ratio = 0f;
        public float points_gold_ratio = 0f;
        public _character_nation_gold nation_gold = new _character_nation_gold();

        public CrossNation()
        {
        }

        /// <summary>
        /// Copies only scores, kill counts, debuff and contribution times, soldier_ratio and the
        /// two flags; status, phase times and every collection are left untouched.
        /// </summary>
        public void setNation(StoC.Nation n)
        {
            contribute_blue = n.contribution_blue;
            contribute_red = n.contribution_red;
            contribute_blue_time = n.contribution_blue_time;
            contribute_red_time = n.contribution_red_time;
            kill_count_blue = n.kill_count_blue;
            kill_count_red = n.kill_count_red;
            win_side = n.win_side;
            food_debuff_time_red = n.food_debuff_time_red;
            food_debuff_time_blue = n.food_debuff_time_blue;
            soldier_ratio = n.soldier_ratio;
            whole_land = n.whole_land;
            protected_time = n.protected_time;
        }

        /// <summary>
        /// Null input leaves me unchanged. Otherwise the bytes are decoded with
        /// Serializer.Deserialize as db_nation_character and copied into me. me.path is then
        /// rebuilt from next_citys, a comma-separated list of city ids, so "3,7,12" gives [3, 7,
        /// 12]. Every piece must parse as uint; an empty piece, such as one from a trailing comma,
        /// makes uint.Parse throw after me has already been updated.
        /// </summary>
        public void SetME(byte[] cont)
        {
            if (cont != null)
            {
                MemoryStream stream_ = new MemoryStream(cont);
                StoC.db_nation_character d = Serializer.Deserialize<StoC.db_nation_character>(stream_);
                me.Set(d);
                // Cleared first so that an empty next_citys leaves an empty path rather than the
                // previous route.
                me.path.Clear();
                if (me.next_citys.Length > 0)
                {
                    String[] list = me.next_citys.Split(',');
                    foreach (String c in list)
                    {
                        me.path.Add(uint.Parse(c));
                    }
                }
            }
        }
        
        /// <summary>
        /// Appends without any duplicate check; getNationServer returns the first server whose id
        /// matches.
        /// </summary>
        public void addServer(StoC.NationServer d)
        {
            servers.Add(d);
        }

        public void addCity(StoC.NationCity d)
        {
            // An existing NationCity is refreshed rather than replaced, so callers holding it see
            // the new values.
            if (this.citys.ContainsKey(d.idcity))
            {
                this.citys[d.idcity].Set(d);
            }
            else
            {
                this.citys[d.idcity] = new NationCity(d);
            }
        }

        public NationCity getCity(uint idcity)
        {
            if (this.citys.ContainsKey(idcity))
            {
                return this.citys[idcity];
            }
            return null;
        }

        /// <summary>
        /// Inserting at 0 makes each new report the first entry; every older entry shifts by one.
        /// </summary>
        public void addReport(StoC.NationReport d)
        {
            this.reports.Insert(0, new NationReport(d));
        }

        public void addOpponent(StoC.NationPlayer d)
        {
            this.opponents.Add(new NationPlayer(d));
        }

        /// <summary>
        /// Linear scan that returns the first opponent with that iduser, or null if there is none.
        /// </summary>
        public NationPlayer getOpponent(ulong idother)
        {
            foreach (NationPlayer p in opponents)
            {
                if (p.iduser == idother)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Indexer assignment overwrites any earlier entry for the same iduser, so a repeated
        /// message replaces that entry instead of duplicating it.
        /// </summary>
        public void addMovingPlayer(StoC.NationPlayer d)
        {
            this.moving_players[d.iduser] = new NationPlayer(d);
        }

        public void remMovingPlayer(ulong iduser)
        {
            this.moving_players.Remove(iduser);
        }
        /// <summary>
        /// Rebuilds moving_players from a full list. A player already tracked with the same
        /// next_city_time keeps its existing NationPlayer object. A new player, or one whose
        /// next_city_time changed, gets a fresh object. Players missing from the list are dropped,
        /// and a null list leaves the dictionary untouched.
        /// </summary>
        public void checkMovingPlayers(StoC.NationPlayers players)
        {
            if (players == null)
                return;

            // The old dictionary is kept as hash so reused entries can be looked up while the new
            // one fills; addMovingPlayer writes into the new dictionary.
            Dictionary<ulong, NationPlayer> hash = moving_players;
            this.moving_players = new Dictionary<ulong, NationPlayer>();

            foreach (StoC.NationPlayer d in players.players)
            {
                if (hash.ContainsKey(d.iduser) && hash[d.iduser].next_city_time == d.next_city_time)
                {
                    moving_players[d.iduser] = hash[d.iduser];
                }
                else
                {
                    // new moving player
                    addMovingPlayer(d);
                }
            }
        }


        public void addKillRankPlayer(StoC.NationPlayer d)
        {
            this.killrank_players.Add(new NationPlayer(d));
        }

        /// <summary>
        /// Every add re-sorts the whole list by idcard. List.Sort is not stable, so cards sharing
        /// an idcard may change their relative order after any add.
        /// </summary>
        public void addCard(StoC.NationCard d)
        {
            this.cards.Add(new NationCard(d));
            this.cards.Sort(delegate(NationCard a, NationCard b)
            {
                return (a.idcard).CompareTo(b.idcard);
            }
            );
        }

        /// <summary>
        /// Removes by instance id (card.id), not by card type; an unknown id does nothing.
        /// </summary>
        public void remCard(uint id)
        {
            NationCard d = getCard(id);
            if (d != null)
            {
                this.cards.Remove(d);
            }
        }

        public NationCard getCard(uint id)
        {
            foreach (NationCard card in this.cards)
            {
                if (card.id == id)
                {
                    return card;
                }
            }
            return null;
        }
        /// <summary>
        /// Matches on type, idcard, and returns the first such card in sorted order, or null.
        /// </summary>
        public NationCard getCardByType(uint card_type)
        {
            foreach (NationCard card in this.cards)
            {
                if (card.idcard == card_type)
                {
                    return card;
                }
            }
            return null;
        }
        /// <summary>
        /// Keyed by summon id, so a repeated id replaces the old entry; run removes summons whose
        /// next_time has passed.
        /// </summary>
        public void addSummon(StoC.NationSummon d)
        {
            summons[d.id] = new NationSummon(d);
        }

        public void remSummon(uint id)
        {
            summons.Remove(id);
        }

        public NationSummon getSummon(uint id)
        {
            if (summons.ContainsKey(id))
            {
                return summons[id];
            }
            return null;
        }
        /// <summary>
        /// Keyed by phantom id; getCityPhantomsCount and getPhantomBody split phantoms by whether
        /// soldier is 0.
        /// </summary>
        public void addPhantom(StoC.NationPhantom d)
        {
            this.phantoms[d.id] = new NationPhantom(d);
        }
        public void remPhantom(uint id)
        {
            phantoms.Remove(id);
        }
        public NationPhantom getPhantom(uint id)
        {
            if (phantoms.ContainsKey(id))
            {
                return phantoms[id];
            }
            return null;
        }

        /// <summary>
        /// Stores the summary for its day, replacing any earlier one. Only for the current day from
        /// getDay does it overwrite city_count and city_reputation from the local city list. There,
        /// cities held by me.side count, with fortresses worth 100 and other cities 20. Example: 2
        /// fortresses and 5 other cities give city_count 7 and city_reputation 2*100 + 5*20 = 300.
        /// Summaries for other days keep the received values.
        /// </summary>
        public void addSummary(StoC.NationSummary d)
        {
            this.summarys[d.day] = new NationSummary(d);
            if (d.day == getDay())
            {
                uint forts = 0;
                uint cities = 0;
                foreach (NationCity c in this.citys.Values)
                {
                    if (c.side == me.side)
                    {
                        if (c.isFortress())
                        {
                            forts++;
                        }
                        else
                        {
                            cities++;
                        }
                    }
                }
                summarys[d.day].city_count = forts + cities;
                summarys[d.day].city_reputation = forts * 100 + cities * 20;
            }
        }

        public NationSummary getSummary(uint day)
        {
            if (summarys.ContainsKey(day))
            {
                return summarys[day];
            }
            return null;
        }

        /// <summary>
        /// Empties only citys; reports, players, cards, summons, phantoms and summaries remain.
        /// </summary>
        public void Clear()
        {
            citys.Clear();
        }
        /// <summary>
        /// Each call first clears the purchase counters and then the summon and portal counters,
        /// once their deadlines pass. It then advances me and every city. Finally it drops moving
        /// players and summons whose times are already past.
        /// </summary>
        public void run()
        {
            if (TimeUtil.Now > next_refresh_time)
            {
                me.token_buy_times = 0;
                me.resource_buy_times = 0;
                me.resource_token_times = 0;
                // The new deadline is TimeUtil.NextDay plus 18000, so the reset fires once per
                // NextDay period; the counters are cleared only locally.
                next_refresh_time = TimeUtil.NextDay + 18000;
            }
            if (TimeUtil.Now > next_bonus_time)
            {
                me.summon_count = 0;
                me.portal_times = 0;
                // Evaluates to TimeUtil.NextDay + 80100, the same offset that getDay uses for its
                // day roll-over.
                next_bonus_time = TimeUtil.NextDay + 79000 + 1200 - 100;
            }


            me.run();
            foreach (NationCity c in this.citys.Values)
            {
                c.run();
            }
            // Expired entries are collected first and removed in a second loop, because a
            // Dictionary cannot be modified while its Values are being enumerated.
            List<NationPlayer> remarr = new List<NationPlayer>();
            foreach (NationPlayer p in this.moving_players.Values)
            {
                // The strict less-than keeps a player whose next_city_time equals Now for one more
                // run.
                if (p.next_city_time < TimeUtil.Now)
                {
                    remarr.Add(p);
                }
            }
            foreach (NationPlayer p in remarr)
            {
                this.moving_players.Remove(p.iduser);
            }
            List<NationSummon> remarr2 = new List<NationSummon>();
            foreach (NationSummon p in this.summons.Values)
            {
                if (p.next_time < TimeUtil.Now)
                {
                    remarr2.Add(p);
                }
            }
            foreach (NationSummon p in remarr2)
            {
                this.summons.Remove(p.id);
            }
        }
        /// <summary>
        /// Counts cards of one type. This method and the counting helpers after it read
        /// Global.nation_ rather than this instance.
        /// </summary>
        public int getOneCardCount(int id)
        {
            int result = 0;
            foreach (var item in Global.nation_.cards)
            {
                if (item.idcard == id)
                {
                    result++;
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the index of the last card whose data.id matches. The result is 0 both when no
        /// card matches and when only the first card matches.
        /// </summary>
        public int getCardIdx(int _id)
        {
            int index = 0;
            for (int i = 0; i < Global.nation_.cards.Count; i++)
            {
                if (Global.nation_.cards[i].data.id == _id)
                {
                    index = (int)i;
                }
            }
            return index;
        }
        /// <summary>
        /// Counts cards whose data.type is 1.
        /// </summary>
        public int getBattleCardCount()
        {
            int battle_card = 0;
            foreach (var item in Global.nation_.cards)
            {
                if (item.data.type == 1)
                {
                    battle_card++;
                }
            }
            return battle_card;
        }
        /// <summary>
        /// Counts cities whose live side equals the given value.
        /// </summary>
        public int getOneSideCity(byte side)
        {
            int count = 0;
            foreach (var item in Global.nation_.citys.Values)
            {
                if (item.side == side)
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// Counts phantoms in the city with a nonzero soldier; phantoms with soldier 0 are counted
        /// by getPhantomBody instead.
        /// </summary>
        public int getCityPhantomsCount(uint _idcity)
        {
            int count = 0;
            foreach (var item in Global.nation_.phantoms.Values)
            {
                if (item.idcity == _idcity && item.soldier!=0)
                {
                    count++;
                }
            }
            return count;
        }
        /// <summary>
        /// Removes at most one zero-soldier phantom in the city: the first met in dictionary order,
        /// which is not specified. key stays -1 when none is found.
        /// </summary>
        public void deletePhantomBody(uint _idcity)
        {
            int key = -1;
            foreach (var item in Global.nation_.phantoms.Values)
            {
                if (item.idcity == _idcity && item.soldier == 0)
                {
                    key = (int)item.id;
                    break;
                }
            }
            if (key>=0)
            {
                remPhantom((uint)key);
            }
        }

        //能量衰减计算
        public bool isFoodDebuff()
        {
            // Returns false when my city is unknown, or its data.side is mine or 1. Otherwise it
            // returns true if any city of type 6 anywhere on the map has a live side other than
            // mine. My city is checked by data.side, while the loop checks each city's live side.
            NationCity d = getCity(me.city);
            if (d == null || me.side ==d.data.side || d.data.side == 1)
            {
                return false;
            }

            foreach (NationCity c in citys.Values)
            {
                //计算起始城市是不是粮仓，并且属于敌方阵营
                if (c.data.type == 6 && c.side != me.side)
                {
                    return true;
                }
            }
            return false;
        }

        //衰减还原状态
        public bool isFoodDebuffRecovering()
        {
            // Same three early exits as isFoodDebuff. Recovery holds only while no debuff applies
            // and my side's timestamp has not yet passed. Side 2 reads food_debuff_time_red and
            // side 3 reads food_debuff_time_blue; any other side gives false.
            NationCity d = getCity(me.city);
            if (d == null || me.side == d.data.side || d.data.side == 1)
            {
                return false;
            }

            if (!isFoodDebuff())
            {
                if (me.side == 2 && food_debuff_time_red >= TimeUtil.Now)
                {
                    return true;
                }
                else if (me.side == 3 && food_debuff_time_blue >= TimeUtil.Now)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Chooses my side's special-event level, which is 0 for a side other than 2 or 3. It
        /// returns a nation_event_special template with that level, or null. Hashtable order is
        /// unspecified, so if several templates share a level, which one comes back is not fixed.
        /// </summary>
        public _nation_event_special getEventSpecial()
        {
            int special_event = 0;
            if (me.side == 2)
            {
                special_event = special_event_red;
            }
            else if (me.side == 3)
            {
                special_event = special_event_blue;
            }
            Hashtable config = Global.getTemplates("nation_event_special");
            foreach (DictionaryEntry entry in config)
            {
                _nation_event_special _nationEventSpecial = entry.Value as _nation_event_special;
                if (_nationEventSpecial.level == special_event)
                {
                    return _nationEventSpecial;
                }
            }
            return null;
        }
        /// <summary>
        /// Counts whole 86400 steps since start_time, plus one once Now reaches TimeUtil.ThisDay +
        /// 80100. Example: Now - start_time = 100000 gives 1, or 2 when past that mark. Now must be
        /// at least start_time; otherwise the uint subtraction wraps to a very large value.
        /// </summary>
        public uint getDay()
        {
            uint day = (TimeUtil.Now - this.start_time) / 86400;

            if (TimeUtil.Now >= TimeUtil.ThisDay + 80100)
            {
                return day + 1;
            }

            return day;
        }

        /// <summary>
        /// Maps me.status to display text. Status 1 names the current and destination cities, 3 and
        /// 0 name the current city, and 2 takes no argument. Any other status gives an empty
        /// string, and a missing city gives an empty name. All lookups use Global.nation_.
        /// </summary>
        public string getMyState()
        {
            NationCity c1 = Global.nation_.getCity(Global.nation_.me.city);
            String st = string.Empty;
            switch (Global.nation_.me.status)
            {
                case 1: // moving
                    string str0 = string.Empty;
                    if (c1 != null)
                    {
                        str0 = c1.data.name;
                    }
                    string str1 = string.Empty;
                    NationCity c2 = Global.nation_.getCity(Global.nation_.me.dest_city);
                    if (c2 != null)
                    {
                        str1 = c2.data.name;
                    }
                    st = __BaseUI.load_str(20884, new object[] { str0, str1 });
                    break;

                case 3: // attacking
                    string str = string.Empty;
                    if (c1 != null)
                    {
                        str = c1.data.name;
                    }
                    st = __BaseUI.load_str(20882, new object[] { str });
                    break;
                case 2: // portal
                    st = __BaseUI.load_str(20885);
                    break;
                case 0:
                    string str2 = string.Empty;
                    if (c1 != null)
                    {
                        str2 = c1.data.name;
                    }
                    st = __BaseUI.load_str(20883, new object[] { str2 });
                    break;
                default:
                    break;
            }
            return st;
        }
        /// <summary>
        /// Cheapest-route search from sc_idx to dc_idx. S is a frontier kept sorted by weight, and
        /// B holds the cities not yet settled. Each step takes the cheapest entry, relaxes its
        /// neighbors and settles the new head. An edge costs move_time, plus 100000 when the
        /// neighbor is not held by the start city's side. Returns false for equal ends, an unknown
        /// end, or an exhausted frontier.
        /// </summary>
        public bool findPath(uint sc_idx, // 起点城市
            uint dc_idx, // 终点城市
            ref List<uint> path // 输出结果：最短路径
            )
        {
            if (sc_idx == dc_idx)
            {
                return false;
            }
            NationCity sc = getCity(sc_idx);
            NationCity dc = getCity(dc_idx);
            if (sc == null || dc == null)
            {
                return false;
            }
            // Each _city_path carries its accumulated weight and the ids walked after the start,
            // so a found path excludes sc_idx and ends with dc_idx.
            List<_city_path> S = new List<_city_path>();
            Dictionary<uint, NationCity> B = new Dictionary<uint, NationCity>();
            foreach (NationCity c in this.citys.Values)
            {
                if (c.idcity != sc_idx)
                    B[c.idcity] = c;
            }

            // The start enters with weight 0 and an empty path; it is never in B, so neighbor
            // records pointing back to it are skipped.
            S.Add(new _city_path(sc, 0));
            while (B.Count > 0)
            {
                if (S.Count == 0)
                {
                    return false;
                }
                _city_path v = S[0];
                S.Remove(v);
                List<_nation_city_neighbor> arr = v.dcity.data.m_neighbors;
                for (int i = 0; i < arr.Count; i++)
                {
                    bool s_ok = false;
                    _nation_city_neighbor d = arr[i];
                    // A neighbor record names two city ids; whichever one is not the current city
                    // is the neighbor.
                    uint neighbor_id = d.idcity_left;
                    if (d.idcity_left == v.dcity.idcity)
                        neighbor_id = d.idcity_right;
                    // Settled cities and ids absent from citys are both missing from B and get
                    // skipped; this also ensures getCity below finds nei.
                    if (!B.ContainsKey(neighbor_id))
                    {
                        continue;
                    }
                    // Example: from start A, the edge A–B has move_time 10 and B is on A's side,
                    // so B gets weight 10. The edge B–C has move_time 5 and C is on the other
                    // side, so C gets 10 + 5 + 100000 = 100015 and path [B, C].
                    int w = (int)d.move_time;
                    NationCity nei = getCity(neighbor_id);
                    if (nei.side != sc.side)
                    {
                        w += 100000;
                    }
                    foreach (_city_path p in S)
                    {
                        if (p.dcity.idcity == neighbor_id)
                        {
                            s_ok = true;
                            // Only a strictly cheaper route replaces an existing frontier entry;
                            // on a tie, the route found first stays.
                            if (v.weight + w < p.weight)
                            {
                                _city_path p_new = new _city_path(p.dcity, v.weight + w);
                                p_new.path.AddRange(v.path);
                                p_new.path.Add(neighbor_id);
                                S.Remove(p);
                                bool add2 = false;
                                // Insertion goes before the first strictly heavier entry, so S
                                // stays ascending and equal weights keep their arrival order.
                                for (int j = 0; j < S.Count; j++)
                                {
                                    if (S[j].weight > p_new.weight)
                                    {
                                        S.Insert(j, p_new);
                                        add2 = true;
                                        break;
                                    }
                                }
                                if (!add2)
                                    S.Insert(S.Count, p_new);
                            }
                            break;
                        }
                    }
                    // A neighbor not yet in the frontier gets a new entry built from B's city
                    // object.
                    if (!s_ok)
                    {
                        _city_path p_new = new _city_path(B[neighbor_id], v.weight + w);
                        p_new.path.AddRange(v.path);
                        p_new.path.Add(neighbor_id);

                        bool add = false;

                        for (int j = 0; j < S.Count; j++)
                        {
                            if (S[j].weight > p_new.weight)
                            {
                                S.Insert(j, p_new);
                                add = true;
                                break;
                            }
                        }
                        if (!add)
                            S.Insert(S.Count, p_new);
                    }
                }
                // The entry now at the head of S is marked settled ahead of time. If S is empty
                // here, the check at the top of the loop returns false. The search returns once
                // the destination is settled, so no cheaper route to it is left in S.
                if (S.Count > 0)
                {
                    B.Remove(S[0].dcity.idcity);
                    if (S[0].dcity.idcity == dc_idx)
                    {
                        // path receives the frontier entry's own list object, not a copy.
                        path = S[0].path;
                        return true;
                    }
                }
            }
            // When B empties without the destination being settled, the method still returns true
            // and path is left unchanged.
            return true;
        }

        /// <summary>
        /// Counts phantoms with soldier 0 across all cities.
        /// </summary>
        public int getPhantomBody()
        {
            int result = 0;
            foreach (var item in phantoms.Values)
            {
                if (item.soldier == 0)
                {
                    result++;
                }
            }
            return result;
        }
        public StoC.NationServer getNationServer(uint id)
        {
            foreach (var d in servers)
            {
                if (d.id == id)
                {
                    return d;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads Global.nation_. During status 3, cities of type 3 or 4 qualify; during status 4,
        /// only type 4. Any other status, or an unknown city, gives false.
        /// </summary>
        public static bool gotBuffFY(int idcity)
        {
            NationCity city = Global.nation_.getCity((uint)idcity);
            if (city == null)
            {
                return false;
            }
            if (Global.nation_.status == 3)
            {
                if (city.data.type == 3 || city.data.type == 4)
                {
                    return true;
                }
                return false;
            }
            else if (Global.nation_.status == 4)
            {
                if (city.data.type == 4)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        //双排拿到强化
        public static bool gotBuffDuelTime(int idcity)
        {
            NationCity city = Global.nation_.getCity((uint)idcity);
            if (city == null)
            {
                return false;
            }
            // Side 2 reads duel_time_red and side 3 reads duel_time_blue; any other side uses 0.
            // The buff holds while that time is not yet past Now.
            uint time = Global.nation_.me.side == 2 ? city.duel_time_red : (Global.nation_.me.side == 3 ? city.duel_time_blue : 0);
            return time >= TimeUtil.Now;
        }

        public static bool isBuffActive(int id)
        {
            // 1000 and 1001 read my contribution flag and my side's contribution time. 1002 and
            // 1003 are true when my side holds city 46 or 47 respectively. Any other id is false.
            switch (id)
            {
                case 1000://捐献获得光环
                    return Global.nation_.me.contribution_buff;
                case 1001://捐献获得光环
                    uint t = 0;
                    if (Global.nation_.me.side == 3)
                    {
                        t = Global.nation_.contribute_blue_time;
                    }
                    else if (Global.nation_.me.side == 2)
                    {
                        t = Global.nation_.contribute_red_time;
                    }
                    return t >= TimeUtil.Now;
                case 1002://被激活光环的粮仓
                    NationCity city = Global.nation_.getCity(46);
                    if (city == null)
                    {
                        return false;
                    }
                    if (Global.nation_.me.side == city.side)
                    {
                        return true;
                    }
                    return false;
                case 1003://被激活光环的军火库
                    NationCity warehouse = Global.nation_.getCity(47);
                    if (warehouse == null)
                    {
                        return false;
                    }
                    if (Global.nation_.me.side == warehouse.side)
                    {
                        return true;
                    }
                    return false;
                default:
                    return false;
            }

        }

        /// <summary>
        /// One findPath frontier entry: the city reached, its accumulated weight, and the city ids
        /// walked after the start.
        /// </summary>
        class _city_path
        {
            public NationCity dcity;
            public int weight;
            public List<uint> path = new List<uint>();

            public _city_path() { }
            public _city_path(NationCity _dcity, int _weight)
            {
                dcity = _dcity;
                weight = _weight;
            }
        }

    }

    /// <summary>
    /// Copies a received player into the base fields and keeps the decoded legion beside the raw
    /// bytes. Set does not touch AssetLoaded, so an object reused by checkMovingPlayers keeps that
    /// value.
    /// </summary>
    public class TeamFightPlayer : StoC.TeamFightPlayer
    {
        public StoC.BattleLegion m_legion = null;

        public bool AssetLoaded = false;
        public TeamFightPlayer() { }
        public TeamFightPlayer(StoC.TeamFightPlayer d)
        {
            Set(d);
        }

        public void Set(StoC.TeamFightPlayer d)
        {
            this.iduser = d.iduser;
            this.name = d.name;
            this.level = d.level;
            this.icon = d.icon;
            this.city = d.city;
            this.battle_score = d.battle_score;
            this.channel_name = d.channel_name;
            this.server_sid = d.server_sid;
            this.server_name = d.server_name;
            this.opponent_rank = d.opponent_rank;
            this.SetLegion(d.legion);
            this.sex = d.sex;
            this.armyid = d.armyid;
            this.start_city = d.start_city;
            this.next_city = d.next_city;
            this.next_city_time = d.next_city_time;
            this.side = d.side;
        }

        /// <summary>
        /// Stores the raw bytes and decodes them with Serializer.Deserialize as BattleLegion. Null
        /// bytes leave m_legion at its previous value rather than clearing it.
        /// </summary>
        public void SetLegion(byte[] _legion)
        {
            this.legion = _legion;
            if (this.legion != null)
            {
                MemoryStream stream_ = new MemoryStream(this.legion);
                this.m_legion = Serializer.Deserialize<StoC.BattleLegion>(stream_);
            }
        }

    }

    /// <summary>
    /// Wraps a received city and attaches its teamfight_city_template entry looked up by idcity. No
    /// method here fills blue_players or red_players.
    /// </summary>
    public class TeamFightCity : StoC.TeamFightCity
    {
        public _teamfight_city_template data;
        public List<TeamFightPlayer> blue_players = new List<TeamFightPlayer>();
        public List<TeamFightPlayer> red_players = new List<TeamFightPlayer>();

        public TeamFightCity(StoC.TeamFightCity d)
        {
            Set(d);
        }

        public void run()
        {
        }

        public void Set(StoC.TeamFightCity d)
        {
            this.idcity = d.idcity;
            this.isbattle = d.isbattle;
            this.side = d.side;
            this.soldier = d.soldier;
            this.max_soldier = d.max_soldier;
            this.blue_count = d.blue_count;
            this.red_count = d.red_count;
            // The template is looked up again on every Set, so data follows idcity; a missing
            // template leaves data null.
            data = Global.getTemplate("teamfight_city_template", idcity) as _teamfight_city_template;
        }

        /// <summary>
        /// Returns the move_time of the first neighbor record that names the city at either end.
        /// The result is 0 both for this city itself and for a city that is not a neighbor.
        /// </summary>
        public uint getNeighborTime(uint neighbor_city)
        {
            if (neighbor_city == this.idcity)
            {
                return 0;
            }
            foreach (_teamfight_city_neighbor c in data.m_neighbors)
            {
                if (c.idcity_left == neighbor_city ||
                    c.idcity_right == neighbor_city)
                {
                    return c.move_time;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same record lookup as getNeighborTime, but it reports whether a record exists; the
        /// city's own id gives false.
        /// </summary>
        public bool isNeighbor(uint neighbor_city)
        {
            if (neighbor_city == this.idcity)
            {
                return false;
            }
            foreach (_teamfight_city_neighbor c in data.m_neighbors)
            {
                if (c.idcity_left == neighbor_city ||
                    c.idcity_right == neighbor_city)
                {
                    return true;
                }
            }
            return false;
        }

        //得到进攻士兵数量
        public uint getSoldier()
        {
            return this.soldier;
        }
    }

    public class TeamFightReport : StoC.TeamFightReport
    {
        public TeamFightReport(StoC.TeamFightReport d)
        {
            Set(d);
        }

        public void Set(StoC.TeamFightReport d)
        {
            this.id = d.id;
            this.idother = d.idother;
            this.idreport = d.idreport;
            this.idserver = d.idserver;
            this.isattack = d.isattack;
            this.ispvp = d.ispvp;
            this.iswin = d.iswin;
            this.level = d.level;
            this.name = d.name;
            this.time = d.time;
        }
    }

    /// <summary>
    /// Local player record for the team mode. CrossTeamFight.SetME fills path from next_citys;
    /// max_soldier and soldier start at 1.
    /// </summary>
    public class TeamFightMe : _teamfight_player
    {

        public List<uint> path = new List<uint>();
        public uint max_soldier = 1;
        public uint soldier = 1;

        public TeamFightMe()
        {
        }

        public void run()
        {
            TeamFightCity c = Global.teamfight_.getCity(this.city);
        }
    }
    #endregion
    #region 阵营战信息外套
    /// <summary>
    /// Shaped like CrossNation: cities keyed by id, me, players in transit and newest-first
    /// reports. It adds per-side resource counts and base camps indexed by side.
    /// </summary>
    public class CrossTeamFight
    {
        public uint idmap = 0;
        public uint status = 0;
        public uint team_status = 0;
        public uint start_time = 0;
        public uint sign_time = 0;
        public uint prepare_time = 0;
        public uint result_time = 0;
        public bool issign = false;
        public uint win_side = 0u;
        public uint level = 0;
        public List<TeamFightReport> reports = new List<TeamFightReport>();
        public Dictionary<uint, TeamFightCity> citys = new Dictionary<uint, TeamFightCity>();
        public TeamFightMe me = new TeamFightMe();
        public Dictionary<ulong, TeamFightPlayer> moving_players = new Dictionary<ulong, TeamFightPlayer>();
        public uint resource_blue_count = 0;
        public uint resource_red_count = 0;
        /// <summary>
        /// Indexed by side value, so a base camp's side must lie between 0 and 3.
        /// </summary>
        public TeamFightCity[] basecamp_citys = new TeamFightCity[4];

        public CrossTeamFight()
        {
        }

        /// <summary>
        /// The message's status goes to team_status; status, start_time and the other times are not
        /// set here.
        /// </summary>
        public void setTeamFight(StoC.TeamFight n)
        {
            idmap = n.idmap;
            team_status = n.status;
            level = n.level;
            win_side = n.win_side;
            resource_blue_count = n.resource_blue_count;
            resource_red_count = n.resource_red_count;
        }

        /// <summary>
        /// Decodes the bytes as db_teamfight_player and copies them into me, then rebuilds me.path
        /// from next_citys. Each comma piece must parse as uint.
        /// </summary>
        public void SetME(byte[] cont)
        {
            if (cont != null)
            {
                MemoryStream stream_ = new MemoryStream(cont);
                StoC.db_teamfight_player d = Serializer.Deserialize<StoC.db_teamfight_player>(stream_);
                me.Set(d);
                me.path.Clear();
                if (me.next_citys.Length > 0)
                {
                    String[] list = me.next_citys.Split(',');
                    foreach (String c in list)
                    {
                        me.path.Add(uint.Parse(c));
                    }
                }
            }
        }
        /// <summary>
        /// Updates an existing city in place. A new city whose template type is 1 is also stored in
        /// basecamp_citys at its side. That slot is set only on first insertion, so a later change
        /// of side through Set does not move it.
        /// </summary>
        public void addCity(StoC.TeamFightCity d)
        {
            if (this.citys.ContainsKey(d.idcity))
            {
                this.citys[d.idcity].Set(d);
            }
            else
            {
                this.citys[d.idcity] = new TeamFightCity(d);
                if (citys[d.idcity].data.type == 1)
                {
                    this.basecamp_citys[citys[d.idcity].side] = citys[d.idcity];
                }
            }
        }

        public TeamFightCity getCity(uint idcity)
        {
            if (this.citys.ContainsKey(idcity))
            {
                return this.citys[idcity];
            }
            return null;
        }

        public void addReport(StoC.TeamFightReport d)
        {
            this.reports.Insert(0, new TeamFightReport(d));
        }

        public void addMovingPlayer(StoC.TeamFightPlayer d)
        {
            this.moving_players[d.iduser] = new TeamFightPlayer(d);
        }

        public void remMovingPlayer(ulong iduser)
        {
            this.moving_players.Remove(iduser);
        }
        /// <summary>
        /// Same rebuild as in CrossNation. An unchanged next_city_time keeps the old object, with
        /// its AssetLoaded and decoded legion, and absent players are dropped.
        /// </summary>
        public void checkMovingPlayers(StoC.TeamFightPlayers players)
        {
            if (players == null)
                return;

            Dictionary<ulong, TeamFightPlayer> hash = moving_players;
            this.moving_players = new Dictionary<ulong, TeamFightPlayer>();

            foreach (StoC.TeamFightPlayer d in players.players)
            {
                if (hash.ContainsKey(d.iduser) && hash[d.iduser].next_city_time == d.next_city_time)
                {
                    moving_players[d.iduser] = hash[d.iduser];
                }
                else
                {
                    // new moving player
                    addMovingPlayer(d);
                }
            }
        }

        public void Clear()
        {
            citys.Clear();
        }
        /// <summary>
        /// Advances me and each city, then drops moving players whose next_city_time is past, using
        /// the same collect-then-remove pattern. There are no counter resets in this mode.
        /// </summary>
        public void run()
        {
            me.run();
            foreach (TeamFightCity c in this.citys.Values)
            {
                c.run();
            }
            List<TeamFightPlayer> remarr = new List<TeamFightPlayer>();
            foreach (TeamFightPlayer p in this.moving_players.Values)
            {
                if (p.next_city_time < TimeUtil.Now)
                {
                    remarr.Add(p);
                }
            }
            foreach (TeamFightPlayer p in remarr)
            {
                this.moving_players.Remove(p.iduser);
            }
        }

        /// <summary>
        /// Gives the same text as CrossNation for statuses 0 to 3, but reads this instance.
        /// Statuses 5 and 4 produce fixed literal strings instead of load_str text, and any other
        /// status gives an empty string.
        /// </summary>
        public string getMyState()
        {
            TeamFightCity c1 = this.getCity(this.me.city);
            String st = string.Empty;
            switch (this.me.status)
            {
                case 1: // moving
                    string str0 = string.Empty;
                    if (c1 != null)
                    {
                        str0 = c1.data.name;
                    }
                    string str1 = string.Empty;
                    TeamFightCity c2 = this.getCity(this.me.dest_city);
                    if (c2 != null)
                    {
                        str1 = c2.data.name;
                    }
                    st = __BaseUI.load_str(20884, new object[] { str0, str1 });
                    break;

                case 3: // attacking
                    string str = string.Empty;
                    if (c1 != null)
                    {
                        str = c1.data.name;
                    }
                    st = __BaseUI.load_str(20882, new object[] { str });
                    break;
                case 2: // portal
                    st = __BaseUI.load_str(20885);
                    break;
                case 5: // pve
                    string str2 = string.Empty;
                    if (c1 != null)
                    {
                        str2 = c1.data.name;
                    }
                    st = "占领" + str2 + "中";
                    break;
                case 4: // mining
                    st = "挖矿中";
                    break;
                case 0:
                    string str3 = string.Empty;
                    if (c1 != null)
                    {
                        str3 = c1.data.name;
                    }
                    st = __BaseUI.load_str(20883, new object[] { str3 });
                    break;
                default:
                    break;
            }
            return st;
        }

        /// <summary>
        /// On success, path holds the city ids after the start, ending at dc_idx, and shares the
        /// frontier entry's list.
        /// </summary>
        public bool findPath(uint sc_idx, // 起点城市
            uint dc_idx, // 终点城市
            ref List<uint> path // 输出结果：最短路径
            )
        {
            if (sc_idx == dc_idx)
            {
                return false;
            }
            TeamFightCity sc = getCity(sc_idx);
            TeamFightCity dc = getCity(dc_idx);
            if (sc == null || dc == null)
            {
                return false;
            }
            // Same cheapest-route search as in CrossNation, including the 100000 penalty for
            // cities not held by the start city's side and the return once the destination is
            // settled.
            List<_city_path> S = new List<_city_path>();
            Dictionary<uint, TeamFightCity> B = new Dictionary<uint, TeamFightCity>();
            foreach (TeamFightCity c in this.citys.Values)
            {
                if (c.idcity != sc_idx)
                    B[c.idcity] = c;
            }
            S.Add(new _city_path(sc, 0));
            while (B.Count > 0)
            {
                if (S.Count == 0)
                {
                    return false;
                }
                _city_path v = S[0];
                S.Remove(v);
                List<_teamfight_city_neighbor> arr = v.dcity.data.m_neighbors;
                for (int i = 0; i < arr.Count; i++)
                {
                    bool s_ok = false;
                    _teamfight_city_neighbor d = arr[i];
                    uint neighbor_id = d.idcity_left;
                    if (d.idcity_left == v.dcity.idcity)
                        neighbor_id = d.idcity_right;
                    if (!B.ContainsKey(neighbor_id))
                    {
                        continue;
                    }
                    int w = (int)d.move_time;
                    TeamFightCity nei = getCity(neighbor_id);
                    if (nei.side != sc.side)
                    {
                        w += 100000;
                    }
                    foreach (_city_path p in S)
                    {
                        if (p.dcity.idcity == neighbor_id)
                        {
                            s_ok = true;
                            if (v.weight + w < p.weight)
                            {
                                _city_path p_new = new _city_path(p.dcity, v.weight + w);
                                p_new.path.AddRange(v.path);
                                p_new.path.Add(neighbor_id);
                                S.Remove(p);
                                bool add2 = false;
                                for (int j = 0; j < S.Count; j++)
                                {
                                    if (S[j].weight > p_new.weight)
                                    {
                                        S.Insert(j, p_new);
                                        add2 = true;
                                        break;
                                    }
                                }
                                if (!add2)
                                    S.Insert(S.Count, p_new);
                            }
                            break;
                        }
                    }
                    if (!s_ok)
                    {
                        _city_path p_new = new _city_path(B[neighbor_id], v.weight + w);
                        p_new.path.AddRange(v.path);
                        p_new.path.Add(neighbor_id);

                        bool add = false;

                        for (int j = 0; j < S.Count; j++)
                        {
                            if (S[j].weight > p_new.weight)
                            {
                                S.Insert(j, p_new);
                                add = true;
                                break;
                            }
                        }
                        if (!add)
                            S.Insert(S.Count, p_new);
                    }
                }
                if (S.Count > 0)
                {
                    B.Remove(S[0].dcity.idcity);
                    if (S[0].dcity.idcity == dc_idx)
                    {
                        path = S[0].path;
                        return true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Counts cities whose live side equals the given value.
        /// </summary>
        public int getOneSideCity(byte side)
        {
            int count = 0;
            foreach (var item in citys.Values)
            {
                if (item.side == side)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Side 3 uses resource_blue_count, and every other side uses the red count. Among type-1
        /// buffer templates whose resource is strictly below that count, it returns the one with
        /// the largest resource. Example with thresholds 0, 50 and 100: count 80 gives 50, count 50
        /// gives 0, and count 0 gives null.
        /// </summary>
        public _teamfight_buffer getResourceBuffer()
        {
            uint count = 0;
            if (me.side == 3)
            {
                count = resource_blue_count;
            }
            else
            {
                count = resource_red_count;
            }
            Hashtable table = Global.getTemplates("teamfight_buffer");
            _teamfight_buffer data = null;
            foreach (DictionaryEntry d in table)
            {
                _teamfight_buffer buff = d.Value as _teamfight_buffer;
                if (buff.type == 1 && buff.resource < count && (data == null || data.resource < buff.resource))
                {
                    data = buff;
                }
            }
            return data;
        }

        /// <summary>
        /// /获取城市buff
        /// </summary>
        /// <returns></returns>
        public _teamfight_buffer getCityBuffer()
        {
            // Returns buffer template 12 in two cases: my city is of type 6 or 3 and held by
            // another side, or of type 7, 4 or 5 and held by my side. Otherwise it returns null,
            // as it also does for an unknown city.
            TeamFightCity city = getCity(me.city);
            if (city == null)
            {
                return null;
            }
            if (city.data.type == 6 || city.data.type == 3)
            {
                if (city.side != me.side)
                {
                    return Global.getTemplate("teamfight_buffer", 12) as _teamfight_buffer;
                }
            }
            if (city.data.type == 7 || city.data.type == 4 || city.data.type == 5)
            {
                if (city.side == me.side)
                {
                    return Global.getTemplate("teamfight_buffer", 12) as _teamfight_buffer;
                }
            }
            return null;
        }
        /// <summary>
        /// One frontier entry for CrossTeamFight.findPath, holding the same three values as
        /// CrossNation's version.
        /// </summary>
        class _city_path
        {
            public TeamFightCity dcity;
            public int weight;
            public List<uint> path = new List<uint>();

            public _city_path() { }
            public _city_path(TeamFightCity _dcity, int _weight)
            {
                dcity = _dcity;
                weight = _weight;
            }
        }

    }
    #endregion
    #endregion
}
