/*
 * Keeps the server's festival lottery states in a dictionary keyed by festival id, replaced as a
 * whole on each Set. Lookups return null or false when an id is absent.
 */
using System.Collections.Generic;
using game.net.data.StoC;

namespace Database
{
	public class FestivalConsume : _character_festival_consume
	{
	}

	public class FestivalLottery
	{
		public Dictionary<uint,FestivalLotteryState> lottery_dict = new Dictionary<uint,FestivalLotteryState>();
		public void Set(FestivalLotteryStates states){
			// Cleared first, so a null argument leaves no states; when two states share an id, the
			// later one is kept.
			lottery_dict.Clear();
			if(states==null)
				return;
			for(int i=0;i<states.state.Count;i++){
				lottery_dict[states.state[i].idfestival] = states.state[i];
			}
		}
		public FestivalLotteryState FestivalNationLottery{
			get{
				return lottery_dict.ContainsKey(1)?lottery_dict[1]:null;
			}
		}
		public FestivalLotteryState AnniversaryLottery{
			get{
				return lottery_dict.ContainsKey(2)?lottery_dict[2]:null;
			}
		}
		public FestivalLotteryState getFestivalLotteryState(uint id){
			if(lottery_dict.ContainsKey(id)){
				return lottery_dict[id];
			}
			return null;
		}
		public bool isFestivalLotteryOpen(uint id){
			return lottery_dict.ContainsKey(id);
		}
	}
}
