/*
 * Wraps server point-race and puzzle messages in client-side objects. Point-race records copy
 * message fields into their base records and tag names from other servers with a server suffix.
 * They keep challengers, reports and bonuses in lists that make rebuilds from a full message,
 * while addBonus and makeChallengers update parts of that state later. Puzzle turns the packed bit
 * fields param1 to param3 into a list of per-slot flags and back, so loadParam must run before the
 * slots are read and saveParam after they change.
 */
namespace Database {
	public class PointraceReport : _character_pointrace_report {
		public string name;
		public PointraceReport(game.net.data.StoC.PointraceReport d) {
			base.Set(d.report);
			// A zero server id or the player's own id keeps the plain name; any other id is
			// appended, so "Bob" on server 7, seen by a player on server 3, becomes "Bob.s7".
			this.name = ((d.server_sid == 0u || d.server_sid == global::Global.character_.SID) ? d.name : (d.name + ".s" + d.server_sid));
		}
	}
	public class PointraceChallenger : game.net.data.StoC.PointraceChallenger {
		public UnityEngine.Texture2D texIcon;
		/// <summary>
		/// Raw serialized legion bytes; m_legion holds their decoded form once SetLegion has run.
		/// </summary>
		public byte[] legion;
		public game.net.data.StoC.BattleLegion m_legion;
		public PointraceChallenger(game.net.data.StoC.PointraceChallenger d) {
			this.id = d.id;
			this.pos = d.pos;
			this.level = d.level;
			this.battle_score = d.battle_score;
			this.battle_initiative = d.battle_initiative;
			this.server_sid = d.server_sid;
			this.killed = d.killed;
			this.isview = d.isview;
			// Same server-suffix rule as PointraceReport, reading the id already copied into
			// server_sid.
			this.name = ((this.server_sid == 0u || this.server_sid == global::Global.character_.SID) ? d.name : (d.name + ".s" + this.server_sid));
			this.sex = d.sex;
			this.point = d.point;
		}

		/// <summary>
		/// Stores the bytes and decodes them with protobuf into m_legion; on null the bytes are
		/// cleared but m_legion keeps any earlier value.
		/// </summary>
		public void SetLegion(byte[] _legion) {
			this.legion = _legion;
			if (this.legion != null) {
				System.IO.MemoryStream source = new System.IO.MemoryStream(this.legion);
				this.m_legion = global::JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.BattleLegion>(source);
			}
		}
	}
	public class Pointrace : _character_pointrace {
		public System.Collections.Generic.List<PointraceChallenger> challengers = new System.Collections.Generic.List<PointraceChallenger>();
		/// <summary>
		/// Set by makeChallengers from its bChanged argument; make always passes false.
		/// </summary>
		public bool m_bChallengerChanged;
		public System.Collections.Generic.List<PointraceReport> reports = new System.Collections.Generic.List<PointraceReport>();
		public System.Collections.Generic.List<_character_pointrace_bonus> bonuses = new System.Collections.Generic.List<_character_pointrace_bonus>();
		public uint rank_refresh_time;
		public System.Collections.Generic.List<game.net.data.StoC.PointraceRank> rankers = new System.Collections.Generic.List<game.net.data.StoC.PointraceRank>();
		public Pointrace() {
		}

		public void make(game.net.data.StoC.Pointrace d) {
			base.Set(d.pointrace);
			// Without a challengers block the current challenger list is kept, while reports and
			// bonuses below are always rebuilt.
			if (d.challengers != null) {
				this.makeChallengers(d.challengers, false);
			}
			this.reports.Clear();
			if (d.reports != null) {
				foreach (game.net.data.StoC.PointraceReport current in d.reports.reports) {
					this.reports.Add(new PointraceReport(current));
				}
			}
			this.bonuses.Clear();
			foreach (game.net.data.StoC.db_character_pointrace_bonus current2 in d.bonuses) {
				_character_pointrace_bonus _character_pointrace_bonus = new _character_pointrace_bonus();
				_character_pointrace_bonus.Set(current2);
				this.bonuses.Add(_character_pointrace_bonus);
				// Orders bonuses by time, newest first, so after the loop the whole list is in
				// descending time order.
				this.bonuses.Sort(delegate(_character_pointrace_bonus _a, _character_pointrace_bonus _b) {
					return _b.time.CompareTo(_a.time);
				});
			}
		}

		public void makeChallengers(game.net.data.StoC.PointraceChallengers acs, bool bChanged) {
			this.challengers.Clear();
			foreach (game.net.data.StoC.PointraceChallenger current in acs.challengers) {
				this.challengers.Add(new PointraceChallenger(current));
			}
			this.m_bChallengerChanged = bChanged;
		}

		/// <summary>
		/// Linear search by id; returns null when no challenger matches.
		/// </summary>
		public PointraceChallenger getChallenger(ulong idother) {
			foreach (PointraceChallenger current in this.challengers) {
				if (current.id == idother) {
					return current;
				}
			}
			return null;
		}

		public void addBonus(game.net.data.StoC.db_character_pointrace_bonus d) {
			// A bonus whose time equals an existing one counts as a duplicate and is ignored;
			// otherwise it is appended at the end of the list.
			foreach (_character_pointrace_bonus current in this.bonuses) {
				if (current.time == d.time) {
					return;
				}
			}
			_character_pointrace_bonus _character_pointrace_bonus = new _character_pointrace_bonus();
			_character_pointrace_bonus.Set(d);
			this.bonuses.Add(_character_pointrace_bonus);
		}

		/// <summary>
		/// Returns the first template whose level_min..level_max range contains rank, in Hashtable
		/// enumeration order, which is unspecified if ranges overlap. With no match it falls back
		/// to the entry stored under key 14u; a missing key gives null.
		/// </summary>
		public static _pointrace_bonus getPointraceBonus(uint rank) {
			System.Collections.Hashtable templates = global::Global.getTemplates("pointrace_bonus");
			foreach (System.Collections.DictionaryEntry dictionaryEntry in templates) {
				_pointrace_bonus _pointrace_bonus = dictionaryEntry.Value as _pointrace_bonus;
				if (_pointrace_bonus.level_min <= rank && _pointrace_bonus.level_max >= rank) {
					return _pointrace_bonus;
				}
			}
			return templates[14u] as _pointrace_bonus;
		}
	}
	public class Puzzle : _character_puzzle {
		public System.Collections.Generic.List<bool> puzzleslot = new System.Collections.Generic.List<bool>();
		public Puzzle() {
		}

		public void loadParam() {
			_puzzle_template _puzzle_template = global::Global.getTemplate("puzzle_template", this.idpuzzle) as _puzzle_template;
			if (_puzzle_template != null) {
				// The board is square: a template size of 3 gives 9 slots, all cleared before the
				// bits are applied.
				int num = _puzzle_template.size * _puzzle_template.size;
				this.puzzleslot = new System.Collections.Generic.List<bool>(num);
				for (int i = 0; i < num; i++) {
					this.puzzleslot.Add(false);
				}
				// Bit k of param1, counted from the least significant, marks slot num-1-k, so the
				// low bit maps to the last slot. With 9 slots and param1 = 5 (binary 101), slots 8
				// and 6 become true.
				ulong num2 = this.param1;
				int num3 = 0;
				while (num2 > 0uL) {
					ulong num4 = num2 % 2uL;
					num2 /= 2uL;
					if (num4 == 1uL) {
						this.puzzleslot[num - 1 - num3] = true;
					}
					num3++;
				}
				// Boards over 64 slots continue with param2, whose bit k marks slot num-1-64-k;
				// param3 covers slots past 128 in the same way.
				if (num > 64) {
					num3 = 0;
					for (num2 = this.param2; num2 > 0uL; num2 /= 2uL) {
						ulong num5 = num2 % 2uL;
						if (num5 == 1uL) {
							this.puzzleslot[num - 1 - 64 - num3] = true;
						}
						num3++;
					}
				}
				if (num > 128) {
					num3 = 0;
					for (num2 = this.param3; num2 > 0uL; num2 /= 2uL) {
						ulong num6 = num2 % 2uL;
						if (num6 == 1uL) {
							this.puzzleslot[num - 1 - 128 - num3] = true;
						}
						num3++;
					}
				}
			}
		}

		/// <summary>
		/// Inverse of loadParam: walks the slots from last to first and sets bit num of the current
		/// chunk for each true slot. Each full 64-slot chunk is stored into param1, then param2,
		/// then param3. With 9 slots where slots 8 and 6 are true, bits 0 and 2 are set and param1
		/// becomes 5.
		/// </summary>
		public void saveParam() {
			int num = 0;
			int num2 = 1;
			ulong num3 = 0uL;
			for (int i = this.puzzleslot.Count - 1; i >= 0; i--) {
				if (this.puzzleslot[i]) {
					num3 += (ulong)System.Math.Pow(2.0, (double)num);
				}
				num++;
				if (num == 64) {
					switch (num2) {
					case 1:
						this.param1 = num3;
						break;
					case 2:
						this.param2 = num3;
						break;
					case 3:
						this.param3 = num3;
						break;
					}
					num3 = 0uL;
					num = 0;
					num2++;
				}
			}
			// Writes the last partial chunk; a slot count that is a multiple of 64 was already
			// written inside the loop. Params past the last chunk keep their old values.
			if (num > 0) {
				switch (num2) {
				case 1:
					this.param1 = num3;
					break;
				case 2:
					this.param2 = num3;
					break;
				case 3:
					this.param3 = num3;
					break;
				}
			}
		}
	}
	public class PuzzleShop : _character_puzzle_shop {
		public PuzzleShop() {
		}
	}
}
