/*
 * Client-side wrappers that turn server packets into local models for battle reports, convoy
 * escorts, cooldowns, the cross-server craft tournament and the nation war map. Most types inherit
 * the packet or table class they wrap and copy its fields in a Set method or constructor; some
 * also look up a static template through Global.getTemplate. CrossCraft is the hub for the
 * tournament: addPlayer fills the seat arrays and the players dictionary, and addTurn, setPlayer
 * and addPlayerSupport look players up there. The status-text methods need loadCraftText to have
 * filled the static tables first. NationCity.run and NationMe.run are time-driven: on each call
 * they add regeneration for every full 60-unit step of TimeUtil.Now since a stored timestamp, then
 * move that timestamp forward by the steps used.
 */
using System.Collections.Generic;

namespace Database
{
	/// <summary>
	/// Builds a battle report from the server record by copying its id, description, timestamp and
	/// saved flag.
	/// </summary>
	public class CharacterBattleReport : _character_battle_report
	{
		public CharacterBattleReport(game.net.data.StoC.BattleReportRecord pkt)
		{
		    this.idbattle_report = pkt.idbattle_report;
		    this.desc = pkt.desc;
		    this.timestamp = pkt.timestamp;
		    this.saved = pkt.saved;
		}
	}
	/// <summary>
	/// Local convoy state: the escort slots from the table base class, plus a byte and a list of
	/// convoy reports that only start at their defaults here.
	/// </summary>
	public class Convoy : _character_convoy
	{
		public byte autotype = 0;
		public List<game.net.data.StoC.ConvoyReport> convoyReports = new List<game.net.data.StoC.ConvoyReport>();
	    /// <summary>
	    /// Maps a slot number from 1 to 16 onto the matching spot field. Any other number matches
	    /// no case, so the call changes nothing.
	    /// </summary>
	    public void setGen(int location, int id)
	    {
	        switch (location)
	        {
	            case 1:
	                this.spot1 = id;
	                break;
	            case 2:
	                this.spot2 = id;
	                break;
	            case 3:
	                this.spot3 = id;
	                break;
	            case 4:
	                this.spot4 = id;
	                break;
	            case 5:
	                this.spot5 = id;
	                break;
	            case 6:
	                this.spot6 = id;
	                break;
	            case 7:
	                this.spot7 = id;
	                break;
	            case 8:
	                this.spot8 = id;
	                break;
	            case 9:
	                this.spot9 = id;
	                break;
	            case 10:
	                this.spot10 = id;
	                break;
	            case 11:
	                this.spot11 = id;
	                break;
	            case 12:
	                this.spot12 = id;
	                break;
	            case 13:
	                this.spot13 = id;
	                break;
	            case 14:
	                this.spot14 = id;
	                break;
	            case 15:
	                this.spot15 = id;
	                break;
	            case 16:
	                this.spot16 = id;
	                break;
	        }
	    }
	    /// <summary>
	    /// An escort counts as running only when start_time is nonzero and TimeUtil.Now is no more
	    /// than 1805 past it. The bound is inclusive: with start_time 1000, Now 2805 is still
	    /// escorting and 2806 is not.
	    /// </summary>
	    public bool isEscorting()
	    {
	        if (this.start_time != 0 && TimeUtil.Now <= this.start_time + 1805)
	        {
	            return true;
	        }
	        return false;
	    }
	    /// <summary>
	    /// Clears the periodic counters, cooldowns, income and NPC state. It also sets rank to 151
	    /// and rank_award to true, so a later reader sees the reset values rather than zeros.
	    /// </summary>
	    public void refreshfiveclock()
	    {
	        this.attack_cd = 0;
	        this.attack_times = 0;
	        this.buy_times = 0;
	        this.npc_level = 0;
	        this.defence_cd = 0;
	        this.income = 0;
	        this.rank_award = true;
	        this.rank = 151;
	        this.times = 0;
	        this.free_refresh_npc = 0;
	    }
	}
	public class Cooldown : _character_cooldown
	{
		public _cooldown Template;
		/// <summary>
		/// Copies the server cooldown row through the base Set and then looks up its template by
		/// the same id. The "as" cast leaves Template null when the lookup returns some other type.
		/// </summary>
		public Cooldown(game.net.data.StoC.db_character_cooldown d)
		{
			base.Set (d);
			Template = (Global.getTemplate ("cooldown", d.id) as _cooldown);
		}
	}
	/// <summary>
	/// One tournament pairing seen from the local player's side. addPlayerReport keys it by
	/// craft_type and turn and fills one slot per round.
	/// </summary>
	public class CrossCraftReport
	{
	    public byte craft_type;
	    public byte turn;
	    public string other_name;
	    public bool isattack;
	    public string score;
	    /// <summary>
	    /// Five slots indexed by round. A report id of 0 marks a slot that has not arrived yet, and
	    /// makeScore skips such slots.
	    /// </summary>
	    public ulong[] idreport = new ulong[5];
	    public bool[] iswin = new bool[5];
	    /// <summary>
	    /// Counts wins and losses over the filled slots only and writes them as "wins:losses".
	    /// Example: idreport {7, 9, 0, 0, 0} with iswin {true, false, ...} gives "1:1", and the
	    /// three empty slots are ignored even if their iswin is true.
	    /// </summary>
	    public void makeScore()
	    {
	        int win = 0;
	        int lose = 0;
	        for (int i = 0; i < 5; i++)
	        {
	            if (idreport[i] > 0)
	            {
	                if (iswin[i])
	                {
	                    win++;
	                }
	                else
	                {
	                    lose++;
	                }
	            }
	        }

	        score = win + ":" + lose;
	    }
	
	}

	/// <summary>
	/// Tournament player held by CrossCraft in the players dictionary and, when its team matches,
	/// in a seat array.
	/// </summary>
	public class CrossCraftPlayer: game.net.data.StoC.CraftPlayer
	{
	    /// <summary>
	    /// Copies every shown packet field onto this instance. setPlayer and setSupport later
	    /// change turn, round, status and support in place on the same object.
	    /// </summary>
	    public void Set(game.net.data.StoC.CraftPlayer d)
	    {
	        this.iduser = d.iduser;
	        this.name = d.name;
	        this.level = d.level;
	        this.battle_score = d.battle_score;
	        this.battle_initiative = d.battle_initiative;
	        this.spirit_level = d.spirit_level;
	        this.channel_name = d.channel_name;
	        this.server_sid = d.server_sid;
	        this.server_name = d.server_name;
	        this.craft_type = d.craft_type;
	        this.seat = d.seat;
	        this.turn = d.turn;
	        this.round = d.round;
	        this.status = d.status;
	        this.support = d.support;
	        this.icon = d.icon;
	        this.general_count = d.general_count;
	    }

	}

	/// <summary>
	/// One bracket match between two seats, keyed in CrossCraft.turns by craft_type, turn and seat.
	/// It keeps per-round report ids and results like CrossCraftReport.
	/// </summary>
	public class CrossCraftTurn : game.net.data.StoC.CraftTurn
	{

	    public string left_name;
		public string right_name;
	    public string score;
	    public ulong[] idreport = new ulong[5];
	    public bool[] iswin = new bool[5];

	    /// <summary>
	    /// Copies only the identifying fields and the two player ids. addTurn fills the display
	    /// names and round results afterwards.
	    /// </summary>
	    public void Set(game.net.data.StoC.CraftTurn d)
	    {
	        base.craft_type = d.craft_type;
	        base.seat = d.seat;
	        base.turn = d.turn;
	        base.round = d.round;
	        base.idchar_left = d.idchar_left;
	        base.idchar_right = d.idchar_right;
	    }

	    /// <summary>
	    /// Same counting rule as CrossCraftReport.makeScore: only slots with a nonzero report id
	    /// count, e.g. three filled slots with two wins give "2:1".
	    /// </summary>
	    public void makeScore()
	    {
	        int win = 0;
	        int lose = 0;
	        for (int i = 0; i < 5; i++)
	        {
	            if (idreport[i] > 0)
	            {
	                if (iswin[i])
	                {
	                    win++;
	                }
	                else
	                {
	                    lose++;
	                }
	            }
	        }

	        score = win + ":" + lose;
	    }
	
	}

	/// <summary>
	/// Support record type with no members of its own. CrossCraft stores these in supports and
	/// fills them through the inherited Set.
	/// </summary>
	public class CrossCraftSupport : _craft_support
	{
	    
	}
	/// <summary>
	/// Tournament state for one craft event. Packets are merged in through the add and set methods,
	/// and display strings are derived from the merged state.
	/// </summary>
	public class CrossCraft
	{
	    // What the protocol's enums leave unnamed: the second world team after CRAFTTYPE.W_TEAMA
	    // (9), and the turns beside the rounds 0 to 4 that CraftTurnStr names, 4 being the final.
	    public const uint WORLD_TEAMB = 10;
	    public enum TURNCRANKTYPE { F1 = 4, OVER = 5, PRE = 6 }

	    public uint idcross; //战场ID;.
	    public bool isconnected; //是否已连接;.
	    public bool isdebug; //是否是debug;.
	    public uint turn_time = 24 * 60 * 60; //轮换时间;.
	    public uint round_time = 60 * 60; //回合时间;.
	    public uint status; //当前状态;.
	    public uint start_time; //开始时间;.
	    public uint turn; //当前轮数;.
	    public uint round; //当前大轮数;.

	    public bool issign;    //false -- 显示报名 true --显示查看
	    public uint sign_time;     //开始报名
	    public uint sign_time_over;   //结束报名
	    public uint ltrial_time;    //左预赛
	    public uint l16_time; //左16强
	    public uint l8_time;  //左8强
	    public uint l4_time;  //左4强
	    public uint l2_time;  //左2强
	    public uint l1_time;  //左1强
	    public uint rtrial_time; //右预赛
	    public uint r16_time; //右16强
	    public uint r8_time;  //右8强
	    public uint r4_time;  //右4强
	    public uint r2_time;  //右2强
	    public uint r1_time;  //右1强
		/// <summary>
		/// Static, so every CrossCraft instance shares one match type.
		/// </summary>
		public static game.net.data.StoC.Cross.MATCHTYPE match_type = game.net.data.StoC.Cross.MATCHTYPE.CRAFT_WORLD; //官方配置

	    public List<game.net.data.StoC.CraftServer> servers = new List<game.net.data.StoC.CraftServer>(); //服务器;.
	    /// <summary>
	    /// Raw report bytes keyed by report id. Nothing in this class reads or writes the map.
	    /// </summary>
	    public Dictionary<ulong, byte[]> reports = new Dictionary<ulong, byte[]>();//本服战报;.
	    public List<CrossCraftReport> player_reports = new List<CrossCraftReport>();//自己的战报;.
		/// <summary>
		/// Static lookup tables indexed by type or turn value, shared by all instances. They stay
		/// full of nulls until loadCraftText runs on any instance.
		/// </summary>
		public static string[] CraftTypeStr = new string[10];
		public static string[] CraftWorldTypeStr = new string[10];
		public static string[] CraftTurnStr = new string[7];
		public static string[] CraftBattleStatus = new string[4]{string.Empty, "进行中", "胜利", "失败"};

		/// <summary>
		/// Fixed 32-seat arrays indexed by the packet's seat value. Empty seats stay null, so every
		/// scan over them checks for null.
		/// </summary>
		public CrossCraftPlayer[] teama_players = new CrossCraftPlayer[32]; //teama 玩家;.
		public CrossCraftPlayer[] teamb_players = new CrossCraftPlayer[32]; //teamb 玩家;.
		public List<CrossCraftTurn> turns = new List<CrossCraftTurn>(); //战斗;.
		/// <summary>
		/// Keyed by iduser. addTurn, setPlayer and addPlayerSupport use it for lookups, so players
		/// need to be added before those packets for names and support to resolve.
		/// </summary>
		public Dictionary<ulong, CrossCraftPlayer> players = new Dictionary<ulong, CrossCraftPlayer>(); //玩家.
		public CrossCraftPlayer player_me; //自己.
		public List<CrossCraftSupport> supports = new List<CrossCraftSupport>(); //支持.

        public uint last_legion_time;
        public byte prev_craft_type;
        public byte prev_craft_turn;

        /// <summary>
        /// Fills the static type and turn tables from the UI string store. This must run before the
        /// status-string methods, which index these tables directly.
        /// </summary>
        public void loadCraftText() {
            // Indexes 0 and 9 get empty text. Values 1 to 4 and 5 to 8 share text in pairs, so i
            // and i + 4 always show the same label.
            CraftTypeStr[0] = CraftTypeStr[9] = string.Empty;
            CraftTypeStr[1] = CraftTypeStr[5] = __BaseUI.load_str(9086U);
            CraftTypeStr[2] = CraftTypeStr[6] = __BaseUI.load_str(9087U);
            CraftTypeStr[3] = CraftTypeStr[7] = __BaseUI.load_str(9088U);
            CraftTypeStr[4] = CraftTypeStr[8] = __BaseUI.load_str(9089U);

            CraftWorldTypeStr[0] = string.Empty;
            // The world table folds eight values onto two labels: 1, 2, 5 and 6 get one text, and
            // 3, 4, 7 and 8 get the other.
            CraftWorldTypeStr[1] = CraftWorldTypeStr[5] = CraftWorldTypeStr[2] = CraftWorldTypeStr[6] = __BaseUI.load_str(9090U);
            CraftWorldTypeStr[3] = CraftWorldTypeStr[7] = CraftWorldTypeStr[4] = CraftWorldTypeStr[8] = __BaseUI.load_str(9091U);

            CraftTurnStr[0] = __BaseUI.load_str(9092U);
            CraftTurnStr[1] = __BaseUI.load_str(9093U);
            CraftTurnStr[2] = __BaseUI.load_str(9094U);
            CraftTurnStr[3] = __BaseUI.load_str(9095U);
            CraftTurnStr[4] = __BaseUI.load_str(9096U);
            // Indexes 5 and 6 are the OVER and PRE turn values, which get no label here.
            CraftTurnStr[5] = CraftTurnStr[6] = string.Empty;
        }

		/// <summary>
		/// Appends without checking for duplicates, so sending the same server twice lists it
		/// twice.
		/// </summary>
		public void addServer(game.net.data.StoC.CraftServer cs)
	    {
	        this.servers.Add(cs);
	    }

	    /// <summary>
	    /// Merges one per-round report into the record for its craft_type and turn, creating the
	    /// record on first sight, then recomputes the score.
	    /// </summary>
	    public void addPlayerReport(game.net.data.StoC.CraftReport cr)
	    {
	        CrossCraftReport cc = null;
	        foreach (CrossCraftReport i in this.player_reports)
	        {
	            if (i.craft_type == cr.craft_type && i.turn == cr.turn)
	            {
	                //找到啦;.
	                cc = i;
	                break;
	            }
	        }

	        // Opponent name and attack flag come only from the first packet of a pairing. Later
	        // rounds of the same pairing do not overwrite them.
	        if (cc == null)
	        {
	            cc = new CrossCraftReport();
	            this.player_reports.Add(cc);
	            cc.craft_type = (byte)cr.craft_type;
	            cc.isattack = cr.isattack;
	            cc.turn = (byte)cr.turn;
	            cc.other_name = cr.other_name;
	        }
	        // round indexes the five-slot arrays, so it has to be 0 to 4. A repeated round
	        // overwrites its slot instead of adding a new one.
	        cc.idreport[cr.round] = cr.idreport;
	        cc.iswin[cr.round] = cr.iswin;
	        cc.makeScore();
	    }

	    /// <summary>
	    /// Wraps the packet in a new CrossCraftPlayer and registers it under its seat, its user id
	    /// and, when it is the logged-in character, as player_me.
	    /// </summary>
	    public void addPlayer(game.net.data.StoC.CraftPlayer cc)
	    {
	        CrossCraftPlayer cp = new CrossCraftPlayer();
	        cp.Set(cc);
	        // Team A takes local and world team A types, and team B takes local team B and
	        // WORLD_TEAMB. Any other craft_type lands in neither seat array but is still stored in
	        // players. seat must be within 0 to 31.
	        if (cc.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMA || cc.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.W_TEAMA)
	        {
	            this.teama_players[cc.seat] = cp;
	        }
	        else if (cc.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMB || cc.craft_type == (uint)WORLD_TEAMB)
	        {
	            this.teamb_players[cc.seat] = cp;
	        }

	        // The seat array and the dictionary hold the same object. A second packet for the same
	        // user replaces the dictionary entry, while the old object stays in any seat it held
	        // before.
	        this.players[cp.iduser] = cp;
	        if (Global.character_.id == cc.iduser)
	        {
	            this.player_me = cp;
	        }
	    }

	    /// <summary>
	    /// Updates turn, round and status in place for a user already known. Unknown users are
	    /// ignored. Because the object is shared, the seat arrays see the change as well.
	    /// </summary>
	    public void setPlayer(game.net.data.StoC.CraftPlayer cc)
	    {
	        if (this.players.ContainsKey(cc.iduser))
	        {
	            CrossCraftPlayer cp = this.players[cc.iduser];
	            cp.turn = cc.turn;
	            cp.round = cc.round;
	            cp.status = cc.status;
	        }
	    }

	    /// <summary>
	    /// Finds the match for craft_type, turn and seat, or creates it, then records this round's
	    /// result and recomputes the score.
	    /// </summary>
	    public void addTurn(game.net.data.StoC.CraftTurn ct)
	    {
	        CrossCraftTurn cc = null;
	        foreach(CrossCraftTurn i in this.turns)
	        {
	            if (i.craft_type == ct.craft_type && i.turn == ct.turn && i.seat == ct.seat)
	            {
	                //找到啦;.
	                cc = i;
	                break;
	            }
	        }

            if (cc == null)
	        {
	            cc = new CrossCraftTurn();
	            cc.Set(ct);
	            // Names are resolved only when the match is first created. A player added later
	            // never fills in a missing left_name or right_name.
	            if (this.players.ContainsKey(ct.idchar_left))
	            {
	                cc.left_name = this.players[ct.idchar_left].name;
	            }

	            if (this.players.ContainsKey(ct.idchar_right))
	            {
	                cc.right_name = this.players[ct.idchar_right].name;
	            }
	            this.turns.Add(cc);
	        }

	        // As in addPlayerReport, round selects a slot from 0 to 4, and a repeat overwrites
	        // that slot.
	        cc.idreport[ct.round] = ct.idreport;
	        cc.iswin[ct.round] = ct.iswin;
	        cc.makeScore();
	    }

	    /// <summary>
	    /// Linear search on the same three-part key that addTurn uses. Returns null when no match
	    /// has arrived.
	    /// </summary>
	    public CrossCraftTurn getTurn(game.net.data.StoC.CraftPlayer.CRAFTTYPE ct, int turn, int seat)
	    {
	        foreach(CrossCraftTurn i in this.turns)
	        {
	            if (i.craft_type == (uint)ct && i.turn == turn && i.seat == seat)
	            {
	                return i;
	            }
	        }

	        return null;
	    }

	    /// <summary>
	    /// Stores the support record and adds its money bonus, integer-divided by 10000, to the
	    /// supported player's tally. Example: a money_bonus of 25000 adds 2 and one of 9999 adds 0.
	    /// </summary>
	    public void addPlayerSupport(game.net.data.StoC.db_craft_support d)
	    {
	        CrossCraftSupport cp = new CrossCraftSupport();
	        cp.Set(d);
	        this.supports.Add(cp);

	        if (this.players.ContainsKey(cp.idother))
	        {
	            this.players[cp.idother].support += cp.money_bonus/10000;
	        }
	    }

	    /// <summary>
	    /// Updates battle_status on the first record with the same craft_type and turn. When none
	    /// exists it falls back to addPlayerSupport, which also adds that record's bonus to a
	    /// player's support.
	    /// </summary>
	    public void setPlayerSupport(game.net.data.StoC.db_craft_support d)
	    {
	        foreach (CrossCraftSupport i in this.supports)
	        {
	            if (i.craft_type == d.craft_type && i.turn == d.turn)
	            {
	                i.battle_status = (byte)d.battle_status;
	                return;
	            }
	        }

	        this.addPlayerSupport(d);
	    }

	    /// <summary>
	    /// Decides whether the player already has a support in the given turn of the current stage.
	    /// R_KNOCKOUT selects the world stage, and a record counts as world when its craft_type is
	    /// 3 or 4.
	    /// </summary>
	    public bool isTurnSupport(byte turn)
	    {
	        var bWorld = false;
	        if (this.status == (uint)game.net.data.StoC.Craft.STATUS.R_KNOCKOUT)
	        {
	            bWorld = true;
	        }
	        foreach (CrossCraftSupport i in this.supports)
	        {
	            var _bWorld = (i.craft_type == 3 || i.craft_type == 4);
	            if (_bWorld == bWorld && i.turn == turn)
	            {
	                return true;
	            }
	        }
	        return false;
	    }

	    /// <summary>
	    /// Overwrites a player's support with the packet's value rather than adding to it. Seats
	    /// are checked in order, team A before team B at each seat, and the first user-id match
	    /// ends the search.
	    /// </summary>
	    public void setSupport(game.net.data.StoC.CraftSupport d)
	    {
	        for (int i = 0; i < 32; i++)
	        {
	            if (this.teama_players[i] != null && this.teama_players[i].iduser == d.iduser)
	            {
	                this.teama_players[i].support = d.support;
	                return;
	            }
	            if (this.teamb_players[i] != null && this.teamb_players[i].iduser == d.iduser)
	            {
	                this.teamb_players[i].support = d.support;
	                return;
	            }
	        }
	    }

	    /// <summary>
	    /// Builds the tournament status line for a user. It checks tournament-wide states first,
	    /// then finds the user's team label and entry, and picks a format from the entry's status
	    /// and turn.
	    /// </summary>
	    public string getMyCraftStatusStr(ulong id)
		{
			var str = string.Empty;
			if(status == (uint)game.net.data.StoC.Craft.STATUS.R_END){
				str = __BaseUI.load_str(20761U);
				return str;
			}
			//战斗结束休闲;.
			if (status == (uint)game.net.data.StoC.Craft.STATUS.L_RESULT || status == 5 || status == (uint)game.net.data.StoC.Craft.STATUS.R_TURNEND || status == (uint)game.net.data.StoC.Craft.STATUS.R_RESULT) {
				str = __BaseUI.load_str(20693U);
				return str;
			}
			// The local character who has not signed up gets the sign-up text before any seat
			// lookup.
			if (id == Global.character_.id && !this.issign) {
				str = __BaseUI.load_str(20701U);
				return str;
			}

			var b = false;
			var str2 = string.Empty;
			// Placeholder so cc is never null. It is read only when b is true, and by then it has
			// been replaced with a real entry.
			var cc = new CrossCraftPlayer();
            //给自己一个特殊处理;.
            if (id == Global.character_.id)
            {
                // With no player_me, b stays false and the method returns the not-found text.
                if (player_me != null)
                {
                    if (player_me.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMA || player_me.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.W_TEAMA)
                    {
                        b = true;
                        // The label is always read at the local team index, so local and world
                        // entries of the same side show the same team text.
                        str2 = CraftTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMA];
                        cc = player_me;
                    }
                    else if (player_me.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMB || player_me.craft_type == (uint)WORLD_TEAMB)
                    {
                        b = true;
                        str2 = CraftTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMB];
                        cc = player_me;
                    }
                }
            }
            else
            {
                // Neither loop breaks, so the last matching seat wins. Team B is scanned after
                // team A, so a match there overrides one found in team A.
                foreach (CrossCraftPlayer cp in this.teama_players)
                {
                    if (cp == null)
                    {
                        continue;
                    }
                    if (cp.iduser == id)
                    {
                        b = true;
                        str2 = CraftTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMA];
                        cc = cp;
                    }
                }

                foreach (CrossCraftPlayer cp2 in this.teamb_players)
                {
                    if (cp2 == null)
                    {
                        continue;
                    }
                    if (cp2.iduser == id)
                    {
                        b = true;
                        str2 = CraftTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMB];
                        cc = cp2;
                    }
                }
            }

            if (b)
            {
                // Status 2 shows the plain text unless the turn is F1. In F1 it uses the same
                // two-part format as the KNOCKOUT branch below.
                if (cc.status == 2)
                {
                    if (cc.turn != (uint)TURNCRANKTYPE.F1)
                    {
                        str = __BaseUI.load_str(20694U);
                        return str;
                    }
                    str = string.Format(__BaseUI.load_str(20697U), str2, __BaseUI.load_str(20699U));
                    return str;
                }
                else if (cc.turn == (uint)TURNCRANKTYPE.PRE)
                {
                    str = string.Format(__BaseUI.load_str(20696U), str2);
                    return str;
                }
                else if (cc.turn == (uint)TURNCRANKTYPE.OVER)
                {
                    str = string.Format(__BaseUI.load_str(20697U), str2, __BaseUI.load_str(20698U));
                    return str;
                }
                else if (cc.turn == (uint)TURNCRANKTYPE.F1)
                {
                    if (cc.status == (uint)game.net.data.StoC.CraftPlayer.STATUS.NORMAL)
                    {
                        // F1 with NORMAL status is the one turn-5-style case that takes its turn
                        // name from CraftTurnStr, at index 4.
                        str = string.Format(__BaseUI.load_str(20695U), str2, CraftTurnStr[cc.turn]);
                        return str;
                    }
                    if (cc.status == (uint)game.net.data.StoC.CraftPlayer.STATUS.KNOCKOUT)
                    {
                        str = string.Format(__BaseUI.load_str(20697U), str2, __BaseUI.load_str(20699U));
                        return str;
                    }
                }
                else
                {
                    // Turns 0 to 3 take their name from CraftTurnStr. This branch does not return
                    // early and falls through to the final return.
                    str = string.Format(__BaseUI.load_str(20695U), str2, CraftTurnStr[cc.turn]);
                }
            }
            else
            {
                // A user found in no seat, or the local character without player_me, gets the
                // not-found text.
                str = __BaseUI.load_str(20694U);
            }
            // An F1 entry whose status is neither NORMAL nor KNOCKOUT reaches here with str still
            // empty.
            return str;
        }

	    /// <summary>
	    /// World-stage version of getMyCraftStatusStr. It reads status, issign and the seat arrays
	    /// from Global.craft_world but the local character from this.player_me, and it takes labels
	    /// from CraftWorldTypeStr.
	    /// </summary>
	    public string getMyCraftWorldStatusStr(ulong id)
		{
			var str = string.Empty;

			//战斗结束休闲;.
			if (Global.craft_world.status == (uint)game.net.data.StoC.Craft.STATUS.R_TURNEND || Global.craft_world.status == (uint)game.net.data.StoC.Craft.STATUS.R_RESULT) {
				// Only turn-end and result map to the resting text here. There is no end-state
				// check before them, unlike getMyCraftStatusStr.
				str = __BaseUI.load_str(20693U);
				return str;
			}
			if (id == Global.character_.id && !Global.craft_world.issign) {
				str = __BaseUI.load_str(20701U);
				return str;
			}

			var b = false;
			var str2 = string.Empty;
			var cc = new CrossCraftPlayer();
            //给自己一个特殊处理;.
            if (id == Global.character_.id)
            {
                // The local character is matched only against the two world team types. Other
                // craft types fall to the not-found text.
                if (this.player_me != null)
                {
                    if (this.player_me.craft_type == (uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.W_TEAMA)
                    {
                        b = true;
                        str2 = CraftWorldTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMA];
                        cc = this.player_me;
                    }
                    else if (this.player_me.craft_type == (uint)WORLD_TEAMB)
                    {
                        b = true;
                        str2 = CraftWorldTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMB];
                        cc = this.player_me;
                    }
                }
            }
            else
            {
                // Other users are looked up in Global.craft_world's seats, not this instance's. As
                // above, the last match across both loops wins.
                foreach (CrossCraftPlayer cp in Global.craft_world.teama_players)
                {
                    if (cp == null)
                    {
                        continue;
                    }
                    if (cp.iduser == id)
                    {
                        b = true;
                        str2 = CraftWorldTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMA];
                        cc = cp;
                    }
                }

                foreach (CrossCraftPlayer cp2 in Global.craft_world.teamb_players)
                {
                    if (cp2 == null)
                    {
                        continue;
                    }
                    if (cp2.iduser == id)
                    {
                        b = true;
                        str2 = CraftWorldTypeStr[(uint)game.net.data.StoC.CraftPlayer.CRAFTTYPE.L_TEAMB];
                        cc = cp2;
                    }
                }
            }

            if (b)
            {
                // Same status and turn ladder as getMyCraftStatusStr, including the empty result
                // for F1 with any status other than NORMAL or KNOCKOUT.
                if (cc.status == 2)
                {
                    if (cc.turn != (uint)TURNCRANKTYPE.F1)
                    {
                        str = __BaseUI.load_str(20694U);
                        return str;
                    }
                    str = string.Format(__BaseUI.load_str(20697U), str2, __BaseUI.load_str(20699U));
                    return str;
                }
                else if (cc.turn == (uint)TURNCRANKTYPE.PRE)
                {
                    str = string.Format(__BaseUI.load_str(20696U), str2);
                    return str;
                }
                else if (cc.turn == (uint)TURNCRANKTYPE.OVER)
                {
                    str = string.Format(__BaseUI.load_str(20697U), str2, __BaseUI.load_str(20698U));
                    return str;
                }
                else if (cc.turn == (uint)TURNCRANKTYPE.F1)
                {
                    if (cc.status == (uint)game.net.data.StoC.CraftPlayer.STATUS.NORMAL)
                    {
                        str = string.Format(__BaseUI.load_str(20695U), str2, CraftTurnStr[cc.turn]);
                        return str;
                    }
                    if (cc.status == (uint)game.net.data.StoC.CraftPlayer.STATUS.KNOCKOUT)
                    {
                        str = string.Format(__BaseUI.load_str(20697U), str2, __BaseUI.load_str(20699U));
                        return str;
                    }
                }
                else
                {
                    str = string.Format(__BaseUI.load_str(20695U), str2, CraftTurnStr[cc.turn]);
                }
            }
            else
            {
                str = __BaseUI.load_str(20694U);
            }
            return str;
        }
    }
	/// <summary>
	/// Nation-war player wrapper that also holds a decoded copy of the packet's legion bytes.
	/// </summary>
	public class NationPlayer: game.net.data.StoC.NationPlayer
	{
	    public game.net.data.StoC.BattleLegion m_legion; //军团;.
	    public bool AssetLoaded = false;

	    public NationPlayer()
	    {
	    }

	    public NationPlayer(game.net.data.StoC.NationPlayer d)
	    {
	        this.Set(d);
	    }

	    /// <summary>
	    /// Copies the packet fields. The legion goes through SetLegion, so m_legion is decoded in
	    /// the same step.
	    /// </summary>
	    public void Set(game.net.data.StoC.NationPlayer d)
	    {
	        this.iduser = d.iduser;
	        this.name = d.name;
	        this.level = d.level;
	        this.icon = d.icon;
	        this.city = d.city;
			this.battle_initiative = d.battle_initiative;
			this.battle_score = d.battle_score;
			this.spirit_level = d.spirit_level;
			this.channel_name = d.channel_name;
			this.server_sid = d.server_sid;
			this.server_name = d.server_name;
			this.military_rank = d.military_rank;
			this.opponent_rank = d.opponent_rank;
	        this.SetLegion(d.legion);
	        this.sex = d.sex;
	        this.armyid = d.armyid;
	        this.start_city = d.start_city;
	        this.next_city = d.next_city;
	        this.next_city_time = d.next_city_time;
	        this.side = d.side;
	        this.kill_count = d.kill_count;
	        this.kill_rank = d.kill_rank;
	        this.isphantom = d.isphantom;
	    }

	    /// <summary>
	    /// Stores the raw bytes and, when they are not null, decodes them as a protobuf
	    /// BattleLegion. A null array leaves whatever m_legion already held.
	    /// </summary>
	    public void SetLegion(byte[] _legion)
	    {
	        this.legion = _legion;
	        if (this.legion != null)
	        {
	            System.IO.MemoryStream ms = new System.IO.MemoryStream(this.legion);
	            this.m_legion = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.BattleLegion>(ms);
	        }
	    }
	}
	/// <summary>
	/// Nation-war city wrapper. It joins server state with its static template and reads troop and
	/// wall values per faction.
	/// </summary>
	public class NationCity: game.net.data.StoC.NationCity
	{
	    public _nation_city_template data;
	    public List<NationPlayer> blue_players = new List<NationPlayer>();
	    public List<NationPlayer> red_players = new List<NationPlayer>();
	    public NationCity(game.net.data.StoC.NationCity d)
	    {
	        this.Set(d);
	    }

	    /// <summary>
	    /// Regenerates wall and troops for every full 60-unit step since last_defence_time. It does
	    /// nothing until more than 60 has passed.
	    /// </summary>
	    public void run()
	    {
	        if (this.last_defence_time + 60 < TimeUtil.Now)
	        {
	            // Whole steps only. With last_defence_time 1000 and Now 1150, add_time is 2.
	            uint add_time = (TimeUtil.Now - this.last_defence_time) / 60;
	            uint add_defence = add_time * 10;
	            // Troops gain max_soldier * 25 / 10000 per step. With max_soldier 40000 that is
	            // 100 per step, and below 400 it rounds down to 0.
	            uint add_soldier = add_time * (this.max_soldier * 25 / 10000);
                       
	            if (Global.nation_.nation_event.idevent == 0)
	            {
	                // When idevent is 0, the wall gains the larger of 50 and max_defence / 50 per
	                // step: 200 for max_defence 10000, and 50 for 1000. Troops gain max_soldier /
	                // 50 per step.
	                add_defence = add_time * (50 > this.max_defence / 50 ? 50 : (this.max_defence / 50));
	                add_soldier = add_time * (this.max_soldier / 50);
	            }

	            // Caps at the maximum. The soldier side is compared after widening max_soldier to
	            // int.
	            if (add_soldier + this.getSoldier() > (int)this.max_soldier)
	            {
	                this.setSoldier(this.max_soldier);
	            }
	            else
	            {
	                this.setSoldier(this.getSoldier() + add_soldier);
	            }

	            if (add_defence + this.getDefence() > this.max_defence)
	            {
	                this.setDefence(this.max_defence);
	            }
	            else
	            {
	                this.setDefence(this.getDefence() + add_defence);
	            }
	            // Advancing by whole steps keeps the leftover. In the example above,
	            // last_defence_time becomes 1120, and the remaining 30 counts toward the next
	            // step.
	            this.last_defence_time += add_time * 60;
	        }
            
        }

	    /// <summary>
	    /// The city counts as a fortress when its template type is 1, 2, 3 or 4. Reading data.type
	    /// needs the template lookup in Set to have succeeded.
	    /// </summary>
	    public bool isFortress()
	    {
	        return this.data.type == 2 || this.data.type == 3 || this.data.type == 4 || this.data.type == 1;
	    }

	    /// <summary>
	    /// Copies server state and then reloads the template.
	    /// </summary>
	    public void Set(game.net.data.StoC.NationCity d)
	    {
	        this.idcity = d.idcity;
	        this.isbattle = d.isbattle;
	        this.defence = d.defence;
	        this.last_defence_time = d.last_defence_time;
	        this.last_soldier_time = d.last_soldier_time;
	        this.side = d.side;
	        this.soldier = d.soldier;
	        this.max_soldier = d.max_soldier;
	        this.max_defence = d.max_defence;
	        this.duel_time_blue = d.duel_time_blue;
	        this.duel_time_red = d.duel_time_red;
	        // Per-faction values are copied only when side is 1. For other sides those fields keep
	        // what they held before.
	        if (this.side == 1)
	        {
	            this.soldier_blue = d.soldier_blue;
	            this.soldier_red = d.soldier_red;
	            this.defence_blue = d.defence_blue;
	            this.defence_red = d.defence_red;
	        }
	        // The template is looked up again on every Set by idcity. The "as" cast gives null
	        // when the lookup returns another type.
	        this.data = (Global.getTemplate("nation_city_template", this.idcity) as _nation_city_template);
	    }

	    /// <summary>
	    /// Returns the move_time of the first neighbor link that has neighbor_city at either end.
	    /// Returns 0 when no link matches, which is the same value as a link whose move time is 0.
	    /// </summary>
	    public uint getNeighborTime(uint neighbor_city)
	    {
	        foreach (_nation_city_neighbor info in this.data.m_neighbors)
	        {
	            if (info.idcity_left == neighbor_city || info.idcity_right == neighbor_city)
	            {
	                return info.move_time;
	            }
	        }
	        return 0;
	    }
	    /// <summary>
	    /// When side is 1, the value read depends on the local player's side: 3 reads the blue
	    /// value, 2 reads the red value, and any other side reads 0. Otherwise the shared soldier
	    /// field is used.
	    /// </summary>
	    public uint getSoldier()
	    {
	        if (this.side == 1)
	        {
	            if (Global.nation_.me.side == 3)
	            {
	                return this.soldier_blue;
	            }

	            if (Global.nation_.me.side == 2)
	            {
	                return this.soldier_red;
	            }

	            return 0;
	        }
	        return this.soldier;
	    }
	    /// <summary>
	    /// Writes to the same field that getSoldier reads. When side is 1 and the local side is
	    /// neither 2 nor 3, nothing is written.
	    /// </summary>
	    public void setSoldier(uint param)
	    {
	        if (this.side == 1)
	        {
	            if (Global.nation_.me.side == 3)
	            {
	                this.soldier_blue = param;
	            }
	            else if (Global.nation_.me.side == 2)
	            {
	                this.soldier_red = param;
	            }
	        }
	        else
	        {
	            this.soldier = param;
	        }
	    }
	    /// <summary>
	    /// Same side-dependent selection as getSoldier, applied to the wall values.
	    /// </summary>
	    public uint getDefence()
	    {
	        if (this.side == 1)
	        {
	            if (Global.nation_.me.side == 3)
	            {
	                return this.defence_blue;
	            }

	            if (Global.nation_.me.side == 2)
	            {
	                return this.defence_red;
	            }

	            return 0;
	        }
	        return this.defence;
	    }
	    /// <summary>
	    /// Same side-dependent write as setSoldier. It is a no-op when side is 1 and the local side
	    /// is neither 2 nor 3.
	    /// </summary>
	    public void setDefence(uint param)
	    {
	        if (this.side == 1)
	        {
	            if (Global.nation_.me.side == 3)
	            {
	                this.defence_blue = param;
	            }
	            else if (Global.nation_.me.side == 2)
	            {
	                this.defence_red = param;
	            }
	        }
	        else
	        {
	            this.defence = param;
	        }
	    }
	}

	/// <summary>
	/// Copies a nation-war battle report packet field by field.
	/// </summary>
	public class NationReport: game.net.data.StoC.NationReport
	{
	    public NationReport(game.net.data.StoC.NationReport d)
	    {
	        this.Set(d);
	    }

	    public void Set(game.net.data.StoC.NationReport d)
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
	        this.user_lose = d.user_lose;
	        this.other_lose = d.other_lose;
	    }
	}

	/// <summary>
	/// Card instance plus its static template, looked up by idcard on each Set.
	/// </summary>
	public class NationCard : game.net.data.StoC.NationCard
	{
	    public _nation_card_template data;

	    public NationCard(game.net.data.StoC.NationCard d)
	    {
	        this.Set(d);
	    }

	    public void Set(game.net.data.StoC.NationCard d)
	    {
	        this.id = d.id;
	        this.idcard = d.idcard;
	        data = Global.getTemplate("nation_card_template", this.idcard) as _nation_card_template;
	    }
	}

	/// <summary>
	/// Template-only card holder for a card id, with no server instance behind it.
	/// </summary>
	public class NationCardTemplate
	{
	    public _nation_card_template data;

	    public NationCardTemplate(uint idcard)
	    {
	        data = Global.getTemplate("nation_card_template", idcard) as _nation_card_template;
	    }
	}

	/// <summary>
	/// Copies summon id, city, count, next time and caller from the packet.
	/// </summary>
	public class NationSummon : game.net.data.StoC.NationSummon
	{
	    public NationSummon(game.net.data.StoC.NationSummon d)
	    {
	        this.Set(d);
	    }

	    public void Set(game.net.data.StoC.NationSummon d)
	    {
	        this.id = d.id;
	        this.idcity = d.idcity;
	        this.summon_count = d.summon_count;
	        this.next_time = d.next_time;
	        this.caller = d.caller;
	    }
	}
	/// <summary>
	/// Copies the phantom's id, city and troop values from the packet.
	/// </summary>
	public class NationPhantom : game.net.data.StoC.NationPhantom
	{
	    public NationPhantom(game.net.data.StoC.NationPhantom d)
	    {
	        this.Set(d);
	    }

	    public void Set(game.net.data.StoC.NationPhantom d)
	    {
	        this.id = d.id;
	        this.idcity = d.idcity;
	        this.soldier = d.soldier;
	        this.max_soldier = d.max_soldier;
	    }
	}

	public class NationEvent: game.net.data.StoC.NationEvent
	{
	    /// <summary>
	    /// Starts with idevent 0, which is the value the idevent == 0 branches in NationCity.run
	    /// and NationMe.run test for.
	    /// </summary>
	    public NationEvent()
	    {
	        this.idevent = 0;
	    }
	    public NationEvent(game.net.data.StoC.NationEvent d)
	    {
	        this.Set(d);
	    }

	    public void Set(game.net.data.StoC.NationEvent d)
	    {
	        this.idevent = d.idevent;
	        this.event_phase = d.event_phase;
	        this.next_event_phase_time = d.next_event_phase_time;
	        // Parameters are appended to whatever event1_param already holds. Calling Set again on
	        // the same instance adds to the list instead of replacing it.
	        foreach (game.net.data.StoC.NationEvent1Param param in d.event1_param)
	        {
	            this.event1_param.Add(param);
	        }
	        this.event3_param = d.event3_param;
	    }
	}

	/// <summary>
	/// Copies a daily nation-war summary from the packet.
	/// </summary>
	public class NationSummary: game.net.data.StoC.NationSummary
	{
	    public NationSummary(game.net.data.StoC.NationSummary d)
	    {
	        this.Set(d);
	    }

	    public void Set(game.net.data.StoC.NationSummary d)
	    {
	        this.day = d.day;
	        this.battle_contribution = d.battle_contribution;
	        this.battle_count = d.battle_count;
	        this.city_destroy_count = d.city_destroy_count;
	        this.contribute_buff = d.contribute_buff;
	        this.kill_count = d.kill_count;
	        this.kill_rank = d.kill_rank;
	        this.sally_count = d.sally_count;
	        this.siege_count = d.siege_count;
	        this.event_kill_count = d.event_kill_count;
	        this.event_kill_contribution = d.event_kill_contribution;
	        this.event_contribution = d.event_contribution;
	        this.event_reputation = d.event_reputation;
	        this.city_count = d.city_count;
	        this.city_reputation = d.city_reputation;
	    }
	}

	/// <summary>
	/// The local player's nation-war character. run advances its troops, stamina, resource and
	/// tokens from stored timestamps.
	/// </summary>
	public class NationMe : _nation_character
	{
	    public List<uint> path = new List<uint>();
	    public NationMe()
	    {
	    }
	    /// <summary>
	    /// Each block credits the full 60-unit steps since its own timestamp and then advances that
	    /// timestamp by the steps used. When a block's condition fails, its timestamp is reset to
	    /// now so that no backlog builds up.
	    /// </summary>
	    public void run()
	    {
	        NationCity city = Global.nation_.getCity(this.city);
	        // Troops regenerate only in a fortress city with no battle, and only while status is
	        // 0.
	        if (city != null && city.isFortress() && !city.isbattle && this.status == 0)
	        {
	            if (this.last_soldier_time + 60 < TimeUtil.Now)
	            {
	                uint add_time = (TimeUtil.Now - this.last_soldier_time) / 60;
	                // Each step gives a tenth of max_soldier, e.g. 50 per step for max_soldier
	                // 500, capped at max_soldier.
	                uint add_soldier = add_time * (this.max_soldier / 10);
	                if (add_soldier + this.soldier > this.max_soldier)
	                {
	                    this.soldier = this.max_soldier;
	                }
	                else
	                {
	                    this.soldier += add_soldier;
	                }
	                this.last_soldier_time += add_time * 60;
	            }
	        }
	        else
	        {
	            // Resetting here means time spent outside a resting fortress is never credited
	            // later.
	            this.last_soldier_time = TimeUtil.Now;
	        }

	        // Stamina gains 5 per step and is capped at 300. Example: 290 stamina with 3 steps
	        // would add 15, reaching 305, so it is set to 300.
	        if (this.last_stamina_time + 60 < TimeUtil.Now)
	        {
	            uint add_time = (TimeUtil.Now - this.last_stamina_time) / 60;
	            uint add_stamina = add_time * 5;
	            if (add_stamina + this.stamina > 300)
	            {
	                this.stamina = 300;
	            }
	            else
	            {
	                this.stamina += (ushort)add_stamina;
	            }
	            this.last_stamina_time += add_time * 60;
	        }

	        if (city != null && this.status == 0)
	        {
	            if (this.last_resource_time + 60 < TimeUtil.Now)
	            {
	                uint add_time = (TimeUtil.Now - this.last_resource_time) / 60;
	                // The per-step resource rate comes from the current city's template.
	                uint add_resource = (uint)(add_time * city.data.resource);
	                if (CrossNation.isBuffActive(1002))
	                {
	                    // Integer 1.5 times while buff 1002 is active, e.g. 7 becomes 10.
	                    add_resource = add_resource * 3 / 2;
	                }
	                // Resource is added only while below 100000, and the sum is capped there. The
	                // timestamp below still advances, so time spent at the cap is not credited
	                // later.
	                if (this.resource < 100000)
	                {
	                    if (add_resource + this.resource > 100000)
	                    {
	                        this.resource = 100000;
	                    }
	                    else
	                    {
	                        this.resource += add_resource;
	                    }
	                }
	                this.last_resource_time += add_time * 60;
	            }
	        }
	        else
	        {
	            this.last_resource_time = TimeUtil.Now;
	        }

	        // One token per 60 * 60 of elapsed time when idevent is 0, and one per 5 * 60 during
	        // an event. Tokens are capped at 100.
	        if (Global.nation_.nation_event.idevent == 0 && this.last_token_time + 60 * 60 < TimeUtil.Now)
	        {
	            uint add_time = (TimeUtil.Now - this.last_token_time) / (60 * 60);
	            // The timestamp advances before the cap check, so steps that would overflow past
	            // 100 tokens are consumed, not carried.
	            this.last_token_time += add_time * 60 * 60;
	            if (this.token < 100)
	            {
	                if (this.token + add_time > 100)
	                {
	                    this.token = 100;
	                }
	                else
	                {
	                    this.token += (byte)add_time;
	                }
	            }
	        }
	        else if (Global.nation_.nation_event.idevent != 0 && this.last_token_time + 5 * 60 < TimeUtil.Now)
	        {
	            // Same rule at the shorter event interval: with last_token_time 0 and Now 1000,
	            // three steps of 300 are credited and last_token_time becomes 900.
	            uint add_time = (TimeUtil.Now - this.last_token_time) / (5 * 60);
	            this.last_token_time += add_time * 5 * 60;
	            if (this.token < 100)
	            {
	                if (this.token + add_time > 100)
	                {
	                    this.token = 100;
	                }
	                else
	                {
	                    this.token += (byte)add_time;
	                }
	            }
	        }
	    }
	}
}
