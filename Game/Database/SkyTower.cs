/*
 * Client state for the sky-tower climb. It combines the stored tower record, the queue of enemy
 * troops ahead, and the player's generals placed by formation location. read_detail loads the full
 * state. Each fight's result is then applied in two steps: read_troop_update moves the enemy queue
 * and read_fight_result updates the counters, and read_troop_update must run first. Potion
 * results, formation changes and the local placement editors (add, remove, move, swap) change
 * player_gens, which is keyed by location.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net.data;
using game.net.data.StoC;
using game.net.data.CtoS;
using JSProtoBuf;

namespace Database {
    /// <summary>
    /// A general placed at a formation location, with its current HP (inherited) and its full HP.
    /// </summary>
    public class SkyTowerFormationGen : _character_skytower_formation {
		public SkyTowerFormationGen(byte loc, ushort id) {
			location = loc;
			idgeneral_template = id;
		}

        public uint full_hp;
    }

    public class SkyTower : _character_skytower {
		public List<SkyTowerEnemyTroop> enemy_troops;
        /// <summary>
        /// Keyed by location; each value's own location field is kept equal to its key by every
        /// editor below.
        /// </summary>
        public Dictionary<byte, SkyTowerFormationGen> player_gens = new Dictionary<byte, SkyTowerFormationGen>();

		public uint finished_boss_num;
		public uint lottery_rank;
		public SkyTowerLotteryChest lottery_chest;

        public SkyTowerCampaignList tower_list;

        public SkyTower() {
        }

        /// <summary>
        /// When the packet has no basic info, the template id goes to 0 and the enemy queue is
        /// dropped, while the boss and lottery counts are still copied.
        /// </summary>
        public void read_detail(SCSkyTowerDetail_0x281 pkt) {
            if (pkt.basic_info != null) {
                Set(pkt.basic_info);
                enemy_troops = pkt.enemy_troops;
				read_player_gens(pkt.player_gens);
            } else {
                idskytower_template = 0;
				enemy_troops = null;
            }

			finished_boss_num = pkt.finished_boss_num;
			lottery_rank = pkt.lottery_rank;
        }

		/// <summary>
		/// Clears and rebuilds the placements; a repeated location keeps the last general.
		/// </summary>
		public void read_player_gens(List<SkyTowerPlayerGeneralInfo> pkt_gens) {
			player_gens.Clear();
            for (int i = 0; i < pkt_gens.Count; i++) {
				SkyTowerFormationGen gen = new SkyTowerFormationGen(
						(byte)pkt_gens[i].location,
						(ushort)pkt_gens[i].idgeneral_template
						);
				gen.hp = pkt_gens[i].hp;
                gen.full_hp = pkt_gens[i].full_hp;
				player_gens[gen.location] = gen;
			}
		}

		public int challengeLeftTimes {
			get { return challenge_times; }
		}

		/// <summary>
		/// Challenge level of the highest tower reached, or 0 when no template matches
		/// max_skytower.
		/// </summary>
		public uint maxChallengeLevel {
			get {
				_skytower_template template = Global.getTemplate("skytower_template", max_skytower) as _skytower_template;
				if (template == null) {
					return 0;
				} else {
					return template.challenge_level;
				}
			}
		}

		public bool isLevelLocked(uint level) {
			return Global.character_.level < level;
		}

        /// <summary>
        /// Floor 0 means not climbing; setCurForm depends on this.
        /// </summary>
        public bool isClimbing()
        {
            return current_floor != 0;
        }

		/// <summary>
		/// Challenge level of the current tower template, or 0 when there is none.
		/// </summary>
		public uint currentLevel {
			get {
				_skytower_template template = Global.getTemplate("skytower_template", idskytower_template) as _skytower_template;
				if (template == null) {
					return 0;
				} else {
					return template.challenge_level;
				}
			}
		}

        public void read_troop_update(SkyTowerFightResult pkt_result) {
            // Moving to a higher floor drops the front troop. This relies on current_floor still
            // holding the old floor, so it must run before read_fight_result overwrites it.
            if (pkt_result.new_floor > current_floor){
                if (enemy_troops.Count > 0)
                    enemy_troops.RemoveAt(0);
            }
                
            if (pkt_result.new_troop != null)
                enemy_troops.Add(pkt_result.new_troop);

            if (pkt_result.tower_list_update != null)
                tower_list = pkt_result.tower_list_update;

			// An empty general list in the result keeps the existing placements.
			if (pkt_result.player_gens.Count > 0) {
				read_player_gens(pkt_result.player_gens);
			}
        }

		public void read_fight_result(ref SkyTowerFightResult pkt_result) {
			if (pkt_result == null) {
				return;
			}
            current_floor = (byte)pkt_result.new_floor;
			challenge_times = pkt_result.challenge_times;
			finished_boss_num = pkt_result.finished_boss_num;
			lottery_rank = pkt_result.lottery_rank;
			// Potion drops add to the stored recovery count instead of replacing it.
			hp_recover_num += (byte)pkt_result.hp_recover_drop;

			if (pkt_result.reward != null) {
				lottery_chest = pkt_result.reward.lottery;
				// A new max of 0 means the highest tower is unchanged.
				if (pkt_result.new_max_skytower != 0) {
					max_skytower = (UInt16)pkt_result.new_max_skytower;
				}
			}
            // Clears the caller's reference through ref, so the same result is not applied twice.
            pkt_result = null;
		}

		/// <summary>
		/// Each recovered HP is applied to the first placed general with that template id. The
		/// revive and recover counts are then set from the packet.
		/// </summary>
		public void read_potion_result(SCSkyTowerUsePotion_0x285 pkt) {
			if (pkt.result != null) {
				for (int i = 0; i < pkt.result.hp_recover.Count; i ++) {
					UInt16 templateId = (UInt16)pkt.result.hp_recover[i].idgeneral_template;
					UInt32 hp = pkt.result.hp_recover[i].hp;
					foreach (var tmp in player_gens.Values) {
						if (tmp.idgeneral_template == templateId) {
							tmp.hp = hp;
							break;
						}
					}
				}
			}
			revive_num = (byte)pkt.revive_num;
			hp_recover_num = (byte)pkt.recover_num;
		}

		/// <summary>
		/// The formation can change only while not climbing, only to a different formation, and
		/// only to one the character owns. Changing it drops all placements.
		/// </summary>
		public bool setCurForm(int f) {
			if (current_floor == 0 && current_formation != f && Global.character_.formations_.ContainsKey(f)) {
				current_formation = (byte)f;
				player_gens.Clear();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Sixteen slots with -1 for empty, where location n goes to index n - 1. Example: a
		/// general of template 105 at location 3 sets result[2] = 105. Locations above 16 are
		/// skipped.
		/// </summary>
		public int[] getPlayerGen() {
			int[] result = new int[]{-1,-1,-1,-1,-1,-1,-1,-1,
						-1,-1,-1,-1,-1,-1,-1,-1};
			foreach (var gen in player_gens.Values) {
				if (gen.location <= 16) {
					result[gen.location - 1] = gen.idgeneral_template;
				}
			}
			return result;
		}

		public void remGen(byte location) {
			if (player_gens.ContainsKey(location)) {
				player_gens.Remove(location);
			}
		}

		/// <summary>
		/// Does nothing if the location is taken, so an existing general is never replaced.
		/// </summary>
		public void addGen(byte location, UInt16 gen_temp) {
			if (!player_gens.ContainsKey(location)) {
				player_gens[location] = new SkyTowerFormationGen(location, gen_temp);
			}
		}

		/// <summary>
		/// Any general already at location1 is overwritten and is lost from the dictionary.
		/// </summary>
		public void moveGen(byte location0, byte location1) {
			if (player_gens.ContainsKey(location0)) {
				SkyTowerFormationGen gen = player_gens[location0];
				gen.location = location1;
				player_gens[location1] = gen;
				player_gens.Remove(location0);
			}
		}

		/// <summary>
		/// Needs both locations filled; otherwise nothing changes.
		/// </summary>
		public void swapGen(byte location0, byte location1) {
			if (player_gens.ContainsKey(location0) && player_gens.ContainsKey(location1)) {
				SkyTowerFormationGen gen0 = player_gens[location0];
				SkyTowerFormationGen gen1 = player_gens[location1];
				gen0.location = location1;
				player_gens[location1] = gen0;
				gen1.location = location0;
				player_gens[location0] = gen1;
			}
		}

        /// <summary>
        /// Clears the climb progress and the placements, but leaves the challenge times, the
        /// formation and the enemy queue as they are.
        /// </summary>
        public void reset()
        {
            current_floor = 0;
            finished_boss_num = 0;
            lottery_rank = 0;
            player_gens.Clear();
        }
    }
}
