/// <summary>
/// Tracks online award progress: got counts the awards taken, and the "online_awards_template"
/// entry keyed by got+1 describes the next one. refresh resets got to 0 and, like setNextTime, sets
/// next_get_time to TimeUtil.Now plus that template's time multiplied by 60. isNextAvailable
/// reports whether such a template exists, and no time is set without one.
/// </summary>
public class OnlineInfo {
	public int refresh_time;
	public int got;
	public int next_get_time;
	public OnlineInfo() {
	}

	public void refresh() {
		this.got = 0;
		Database._online_awards_template _online_awards_template = Global.getTemplate("online_awards_template", (uint)(this.got + 1)) as Database._online_awards_template;
		if (_online_awards_template != null) {
			this.next_get_time = (int)((long)TimeUtil.Now + _online_awards_template.time * 60L);
		}
	}

	public void setNextTime() {
		Database._online_awards_template _online_awards_template = Global.getTemplate("online_awards_template", (uint)(this.got + 1)) as Database._online_awards_template;
		if (_online_awards_template != null) {
			this.next_get_time = (int)((long)TimeUtil.Now + _online_awards_template.time * 60L);
		}
	}

	public bool isNextAvailable() {
		Database._online_awards_template _online_awards_template = Global.getTemplate("online_awards_template", (uint)(this.got + 1)) as Database._online_awards_template;
		return _online_awards_template != null;
	}
}
