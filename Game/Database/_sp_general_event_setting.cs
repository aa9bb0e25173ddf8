/*
 * Holds one special general event row: a start and end timestamp, a lottery start and end time,
 * and a general id. Set copies it between rows and from the db_sp_general_event_setting message,
 * and Get writes it back.
 */
using ProtoBuf;

namespace Database
{
	public class _sp_general_event_setting
	{
		public ushort id;	// id
		/// <summary>
		/// All four time fields are uint and are copied without a cast, so no conversion happens.
		/// No method here checks that a start comes before its end.
		/// </summary>
		public uint start_timestamp;	// start_timestamp
		public uint end_timestamp;	// end_timestamp
		public uint lottery_startTime;	// lottery_startTime
		public uint lottery_endTime;	// lottery_endTime
		public ushort generalid;	// generalid

		public void Set(_sp_general_event_setting d)
		{
			id = d.id;
			start_timestamp = d.start_timestamp;
			end_timestamp = d.end_timestamp;
			lottery_startTime = d.lottery_startTime;
			lottery_endTime = d.lottery_endTime;
			generalid = d.generalid;
		}

		public void Set(game.net.data.StoC.db_sp_general_event_setting d)
		{
			// Only id and generalid are narrowed to ushort, so a value of 65536 arrives as 0.
			id = (ushort)d.id;
			start_timestamp = d.start_timestamp;
			end_timestamp = d.end_timestamp;
			lottery_startTime = d.lottery_startTime;
			lottery_endTime = d.lottery_endTime;
			generalid = (ushort)d.generalid;
		}

		public void Get(ref game.net.data.StoC.db_sp_general_event_setting d)
		{
			d.id = id;
			d.start_timestamp = start_timestamp;
			d.end_timestamp = end_timestamp;
			d.lottery_startTime = lottery_startTime;
			d.lottery_endTime = lottery_endTime;
			d.generalid = generalid;
		}
	}
}
