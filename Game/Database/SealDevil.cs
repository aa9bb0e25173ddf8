/*
 * Client-side model of seal-devil groups. SealDevilGroup is a summary built from one packet, with
 * members keyed by position. SealDevilGroupDetail is the joined group's full view. It is filled
 * once by unpack, then changed by per-member join and leave updates, by ready-flag changes and by
 * the end-of-battle result. Both classes find their campaign id by scanning the sealdevil_campaign
 * templates for the packet's stage and step.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Database {
    public class SealDevilGroup {
        public class Member {
            public ulong id;
            public string name;
            public uint pos;
        }

        public ulong idleader;
        public uint idstage;
        public uint idstep;
        public uint idguild;
        public uint idcampaign;
        public uint size;
        public Dictionary<uint, Member> member;

        public void unpack(game.net.data.StoC.SealDevilGroupOne gpkt) {
            idleader = gpkt.idleader;
            idstage = gpkt.idstage;
            // The packet's idenemy field is stored as the step, and that value is used in the
            // campaign lookup below.
            idstep = gpkt.idenemy;
            size = gpkt.count;
            // Linear scan; the first template with matching stage and step wins. With no match,
            // idcampaign keeps its earlier value.
            foreach (System.Collections.DictionaryEntry de in Global.getTemplates("sealdevil_campaign")) {
                _sealdevil_campaign campaign = de.Value as _sealdevil_campaign;
                if (campaign.idstage == idstage && campaign.idstep == idstep) {
                    idcampaign = campaign.idcampaign;
                    break;
                }
            }

            // Rebuilt on every unpack; members with the same position overwrite each other, the
            // last one winning.
            member = new Dictionary<uint, Member>();
            Member mb = null;
            foreach (game.net.data.StoC.SealDevilGroupOne.Member mbpkt in gpkt.members) {
                mb = new Member();
                mb.id = mbpkt.id;
                mb.name = Global.character_.makeFullName(mbpkt.name, mbpkt.sid);
                mb.pos = mbpkt.pos;
                member[mbpkt.pos] = mb;
            }
        }
    }

    public class SealDevilGroupDetail {
        public class Member {
            public ulong id;
            public uint sid;
            public string name = string.Empty;
            public uint pos;
			public uint level;
			public uint gen1_armytype;
			public uint gen1_skill;
			public uint gen1_pos;
			public uint gender;
			public int gen2_id;
            public int gen2_pos;
            public uint faceid;
            public bool is_ready;
        }

        public ulong idleader;
        public uint idstage;
        public uint idstep;
        public uint size;
        public uint idcampaign;
        public bool disband = false;
        public bool group_end = false;
        public bool iswin = false;
        /// <summary>
        /// Keyed by seat position, and unlike SealDevilGroup it is updated in place rather than
        /// rebuilt.
        /// </summary>
        public Dictionary<uint, Member> member = new Dictionary<uint, Member>();
        public List<byte[]> reports = new List<byte[]>();
        public List<_Treasure> reward = new List<_Treasure>();

        public void unpack(game.net.data.StoC.SealDevilDetail pkt) {
            idleader = pkt.leaderid;
            idstage = pkt.idstage;
            idstep = pkt.idstep;
            size = pkt.count;
            foreach (System.Collections.DictionaryEntry de in Global.getTemplates("sealdevil_campaign")) {
                _sealdevil_campaign campaign = de.Value as _sealdevil_campaign;
                if (campaign.idstage == idstage && campaign.idstep == idstep) {
                    idcampaign = campaign.idcampaign;
                    break;
                }
            }

            // Does not clear member first, so entries from earlier updates at positions the packet
            // leaves out stay.
            foreach (game.net.data.StoC.SDDetailMember mbpkt in pkt.member) {
                unpack_member(mbpkt);
            }
        }

        public void unpack_member(game.net.data.StoC.SDDetailMember pkt) {
			// A leave removes the seat only if the same id still holds it, so a late leave cannot
			// evict someone who has since taken that position.
			if(pkt.toleave) {
				if(member.ContainsKey((uint)pkt.pos) && member[(uint)pkt.pos].id == pkt.id) {
					member.Remove((uint)pkt.pos);
				}
			} else {
				Member mb = new Member();
				mb.id = pkt.id;
                mb.sid = pkt.sid;
                mb.name = Global.character_.makeFullName(pkt.name, pkt.sid);
				mb.pos = pkt.pos;
				mb.level = pkt.level;
				mb.gen1_armytype = pkt.gen1_armytype;
				mb.gen1_pos = pkt.gen1_pos;
				mb.gen1_skill = pkt.gen1_skill;
				mb.gender = pkt.gender;
				mb.gen2_id = pkt.gen2_id;
				mb.gen2_pos = pkt.gen2_pos;
                mb.faceid = pkt.faceid;
                mb.is_ready = pkt.is_ready;
				// A join or change replaces the whole Member at that position.
				member[pkt.pos] = mb;
			}
        }

        /// <summary>
        /// Replaces the reward list and marks the group finished.
        /// </summary>
        public void unpack_result(game.net.data.StoC.SCSealDevilEnd_0x173 pkt) {
            reward.Clear();
            group_end = true;
            iswin = pkt.iswin;
            foreach (game.net.data.StoC.Treasure rpkt in pkt.reward) {
                _Treasure tr = new _Treasure();
                tr.make(rpkt);
                reward.Add(tr);
            }
            // A win uses up one of the local character's seal-devil charges, and the count never
            // goes below zero.
            if (iswin && Global.character_.members[Global.character_.id].sealdevil_flag > 0)
                Global.character_.members[Global.character_.id].sealdevil_flag--;
        }

        /// <summary>
        /// Finds the member by id, scanning seats, and stops at the first match. Setting a field on
        /// the Member does not change the dictionary, so enumerating Keys stays valid.
        /// </summary>
        public void set_member_ready(ulong id, bool flag) {
            foreach (uint pos in member.Keys) {
                if (member[pos].id == id) {
                    member[pos].is_ready = flag;
                    break;
                }
            }
        }
    }
}
