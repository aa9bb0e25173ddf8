using System;
using System.Diagnostics;

/// <summary>
/// The server's clock. setServerTime takes the server's Unix time and its zone, the seconds
/// taken off a timestamp to read it on the server's wall clock (-28800 for UTC+8). Update, run
/// every frame by RootUI, moves Now on by the real time passed since then. Until the server has
/// spoken, the machine's own clock and zone stand in.
/// </summary>
public static class TimeUtil
{
	public const uint HOUR = 3600;
	public const uint OneDaySecond = 86400;

	public static int server_time_zone;
	public static uint Now;
	/// <summary>
	/// Midnight of the server's current day, and of the next one, as timestamps.
	/// </summary>
	public static uint ThisDay;
	public static uint NextDay;
	public static DateTime NowTime;
	public static DayOfWeek WeekDay;

	private static uint server_time;
	private static Stopwatch since_set = new Stopwatch();

	static TimeUtil()
	{
		setServerTime((uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(), -(int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalSeconds);
	}

	public static void setServerTime(uint time, int zone)
	{
		server_time = time;
		server_time_zone = zone;
		since_set.Restart();
		Update();
	}

	public static void Update()
	{
		Now = server_time + (uint)since_set.Elapsed.TotalSeconds;
		NowTime = ServerTime(Now);
		WeekDay = NowTime.DayOfWeek;
		ThisDay = Now - (uint)(((long)Now - server_time_zone) % OneDaySecond);
		NextDay = ThisDay + OneDaySecond;
	}

	/// <summary>
	/// A timestamp as the server's wall clock shows it.
	/// </summary>
	public static DateTime ServerTime(uint time)
	{
		return new DateTime(1970, 1, 1).AddSeconds((long)time - server_time_zone);
	}

	/// <summary>
	/// The next time the server's clock strikes hour: today's if still ahead, else tomorrow's.
	/// </summary>
	public static uint NextOClock(uint hour)
	{
		uint time = ThisDay + hour * HOUR;
		if (time <= Now)
			time += OneDaySecond;
		return time;
	}

	public static string Timestamp2DateTimeString(uint time, string format)
	{
		return ServerTime(time).ToString(format);
	}
}
