/*
 * Client-side quest and quiz state built from server packets. Quest reads its name and condition
 * wording from the quest templates. QuizRunTime keeps the live quiz's questions, counters and
 * filters, and works out elapsed quiz time from a base time plus penalties for wrong answers and
 * credits for going back. Quiz wraps the stored quiz record, turns the last right-answer count
 * into a score tier and a reward, and formats scores for display. When the run time passes its
 * limit, QuizRunTime asks the server to end the quiz and reloads the character's quiz from the
 * reply.
 */
using System;
using System.Collections.Generic;
using JSProtoBuf;

namespace Database
{
	public class Quest : _character_quest
	{
		#region 任务描述

		#region 任务属性

		public Quest(game.net.data.StoC.db_character_quest oneq)
		{
			Set(oneq);
		}

		#endregion

		#region 任务操作

		public string name()
		{
			return (Global.getTemplate("quest", (uint)idquest) as _quest).name;
		}

		/// <summary>
		/// Two lookups: the quest template gives the condition type id, and that id picks the
		/// quest_condition_type template whose parameter name is returned.
		/// </summary>
		public string condition_type_name()
		{
			UInt16 condition_type = (Global.getTemplate("quest", (uint)idquest) as _quest).condition_type;
			return (Global.getTemplate("quest_condition_type", (uint)condition_type) as _quest_condition_type).condition_param_name;
		}

		public void check_condition()
		{

		}

		#endregion

		#endregion
	}

	public class QuizRunTime
	{
		/// <summary>
		/// Question ids in the order the server sent them; unpack adds to this list and never
		/// clears it.
		/// </summary>
		public List<UInt32> questions = new List<UInt32>();
		public UInt32 cur_question;
		public UInt32 starttime;
		public UInt32 right_count;
		public UInt32 wrong_count;
		public UInt32 back_count;
		public UInt32 change_count;
		public bool end;
		public int quiztime;
		public int cur_filter;
		/// <summary>
		/// One flag per filter; unpack copies exactly four entries, so the packet's filter list
		/// needs at least four.
		/// </summary>
		public bool[] filters = new bool[4] {false,false,false,false};
		public bool waitstate;

		public System.Timers.Timer checktime;
		
		/// <summary>
		/// Ten minutes in milliseconds (600000); once the computed quiz time goes past this, the
		/// quiz ends.
		/// </summary>
		public const int maxtime = 10 * 60 * 1000;
		/// <summary>
		/// Each wrong answer adds five seconds to the computed quiz time, and each back step takes
		/// five seconds off.
		/// </summary>
		public const int wrong_time = 5 * 1000;
		public const int back_time = -5 * 1000;
		
		public QuizRunTime()
		{
		}
		
		/// <summary>
		/// Quiz.unpack makes a new instance before calling this, so questions starts empty there.
		/// </summary>
		public void unpack(game.net.data.StoC.Quiz.QuizingInfo d)
		{
			foreach (UInt32 qid in d.questions)
			{
				questions.Add (qid);
			}
			
			cur_question = d.cur_question;
			right_count = d.right_count;
			wrong_count = d.wrong_count;
			cur_filter = d.cur_filter;
			for(int i=0;i<4;i++)
				filters[i] = d.filters[i];
			waitstate = d.waitstate;
		}
		
		/// <summary>
		/// Each timer tick adds 10 to the base time, then recomputes quiz time with penalties. Past
		/// maxtime, the run is marked ended, the timer is stopped and released, and the timeout
		/// request goes out.
		/// </summary>
		private void onQuizTime(System.Object source, System.Timers.ElapsedEventArgs e)
		{
			starttime += 10;
			recalcquiztime ();
			if(quiztime > maxtime)
			{
				end = true;
				checktime.Stop ();
				checktime.Close ();
				cs_quizend();
			}
		}
		
		/// <summary>
		/// The uint counters times the int constants are widened to long, so the negative back_time
		/// really subtracts before the int cast. Example: starttime 60000, 2 wrong, 1 back gives
		/// 60000 + 10000 - 5000 = 65000.
		/// </summary>
		public int getquiztime()
		{
			return (int)(starttime + wrong_count * wrong_time + back_count * back_time);
		}
		
		/// <summary>
		/// Uses the same formula as getquiztime but stores the result in quiztime, which onQuizTime
		/// compares with maxtime.
		/// </summary>
		public void recalcquiztime()
		{
			quiztime = (int)(starttime + wrong_time * wrong_count + back_time * back_count);
		}
		
		void cs_quizend()
		{
			game.net.data.CtoS.CSQuizTimeout_0x13b pkt = new game.net.data.CtoS.CSQuizTimeout_0x13b();
			Global.m_client.Send((UInt16)game.net.GameMsgID.CSQuizTimeout, pkt, sc_quiztimeout);
		}
		
		private void sc_quiztimeout(System.IO.MemoryStream stream, object arg)
		{
			// A null stream means no usable reply, so the state is left as it is.
			if(stream == null)
			{
				return;
			}
			
			game.net.data.StoC.SCQuizTimeout_0x13b pkt = JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCQuizTimeout_0x13b>(stream);
			Global.character_.quiz.unpack(pkt.info);
		}
	}
	
	public class Quiz : _character_quiz
	{
		public QuizRunTime info;
		public UInt32 rank;
		public bool hasquiz;
		public int score_rank;
		public bool end;
		public int start_time = 0;
		public int end_time = 0;
		
		public Quiz()
		{
		}
		
		/// <summary>
		/// Marks a quiz as present, copies the stored record and rank, and builds fresh run-time
		/// info only when the packet carries it.
		/// </summary>
		public void unpack(game.net.data.StoC.Quiz d)
		{
			hasquiz = true;
			rank = d.myrank;
			Set (d.dbquiz);
			if(d.info != null)
			{
				info = new QuizRunTime();
				info.unpack (d.info);
			}
			
			// A refresh time still in the future counts as this round being over.
			if(d.dbquiz.quiz_refresh > TimeUtil.Now)
			{
				end = true;
			}

			// Score tiers by last_right: 0 to 3 gives 0, 4 to 6 gives 1, 7 to 9 gives 2, and 10 or
			// more gives 3.
			if(d.dbquiz.last_right < 4)
			{
				score_rank = 0;
			}
			else if(d.dbquiz.last_right < 7)
			{
				score_rank = 1;
			}
			else if(d.dbquiz.last_right < 10)
			{
				score_rank = 2;
			}
			else
			{
				score_rank = 3;
			}
			
			// last_right here is the field Set has just copied from dbquiz. Example: 8 right adds
			// 4000 money and 16 reputation.
			if(d.reward)
			{
				Global.character_.addParam("money", 0, last_right * 500);
				Global.character_.addParam("reputation", 0, last_right * 2);
			}
		}
		
		/// <summary>
		/// Ranks 0 through 5 map to fixed title strings; any other rank returns an empty string.
		/// </summary>
		public static string getTotalRank(uint rank)
		{
			switch(rank)
			{
			case 0:
				return "白丁";
			case 1:
				return "开蒙";
			case 2:
				return "达人";
			case 3:
				return "英才";
			case 4:
				return "学究";
			case 5:
				return "博士";				
			}
			return string.Empty;
		}
		
		/// <summary>
		/// Splits the value as 60000000 per hour, 1000000 per minute and 10000 per second. Example:
		/// 75230000 becomes "01:15:23". The hour always gets a leading "0", while minutes and
		/// seconds get one only below 10.
		/// </summary>
		public static string getScoreString(uint time)
		{
			if(time < 0)
			{
				time = 0;
			}
			string hour = "0" + time / (60 * 1000000);
			string minute = time % (60 * 1000000) / 1000000 < 10 ? "0" + time % (60 * 1000000) / (1000000) : (time % (60 * 1000000) / (1000000)).ToString();
			string second = (time % 1000000) / 10000 < 10 ? "0" + (time % 1000000) / 10000 : ((time % 1000000) / 10000).ToString();
			return hour + ":" + minute + ":" + second;
		}
	}
}
