/*
 * Turns server records about other players into client-side entries. Each Buddy constructor copies
 * one kind of server record and stamps the list type it came from. EventTimeline copies an event
 * record and immediately builds its display text. That text puts a relative-age string, such as
 * how long ago the event happened, into the event template's format string.
 */
using System;
using UnityEngine;

/// <summary>
/// One entry in a player list. The type field tells which list the entry came from.
/// </summary>
public class Buddy {
    public enum enumBuddyType:int
    {
        Buddy = 0,
        Black = 1,
        Fan = 2,
        Contact = 3,
    };

    public enumBuddyType type = enumBuddyType.Buddy;
    public UInt64 id;
    public string name = string.Empty;
    public Int16 level;

    public bool isonline = false;    //是否在线
    public bool isfan = false;       //是否是互粉
    public bool ismonster = false;   //是否是机器人

    public uint icon;       //用作显示的头像ID
    public uint fans;       //粉丝数
    public uint flowers;    //鲜花数

    public Texture2D faceicon = null;
    
    public bool isspecial = false;  //是否特殊好友

    public bool ishaoyou = false;
    public bool isheimingdan = false;

	/// <summary>
	/// Builds an entry from a friend record. Flags that arrive as integers become true only when
	/// they equal 1; any other value gives false. Only this constructor copies ismonster, isfan and
	/// isspecial. The other constructors leave those flags false.
	/// </summary>
	public Buddy(game.net.data.StoC.BuddyParam bp)
    {
        this.fans = bp.fans;
        this.flowers = bp.flowers;
        this.icon = bp.icon;
        this.id = bp.id;
        this.level = (short)bp.level;
        this.isonline = bp.isonline == 1 ? true : false;
        this.ismonster = bp.ismonster == 1 ? true : false;
        this.isfan = bp.isfan == 1 ? true : false;
        this.name = bp.name;
        this.type = enumBuddyType.Buddy;
        this.isspecial = bp.isspecial;
    }

    /// <summary>
    /// Builds a blacklist entry. It copies the shared profile fields and online status only.
    /// </summary>
    public Buddy(game.net.data.StoC.BlackParam bp)
    {
        this.fans = bp.fans;
        this.flowers = bp.flowers;
        this.icon = bp.icon;
        this.id = bp.id;
        this.level = (short)bp.level;
        this.isonline = bp.isonline == 1 ? true : false;
        this.name = bp.name;
        this.type = enumBuddyType.Black;
    }

    public Buddy(game.net.data.StoC.FansParam bp)
    {
        this.fans = bp.fans;
        this.flowers = bp.flowers;
        this.icon = bp.icon;
        this.id = bp.id;
        this.level = (short)bp.level;
        this.isonline = bp.isonline == 1 ? true : false;
        this.name = bp.name;
        this.type = enumBuddyType.Fan;
    }

    public Buddy(game.net.data.StoC.ContactParam bp)
    {
        this.fans = bp.fans;
        this.flowers = bp.flowers;
        this.icon = bp.icon;
        this.id = bp.id;
        this.level = (short)bp.level;
        this.isonline = bp.isonline == 1 ? true : false;
        this.name = bp.name;
        this.type = enumBuddyType.Contact;
    }

    /// <summary>
    /// Leaves every field at its declared default: type Buddy, an empty name and all flags false.
    /// </summary>
    public Buddy() {
    }
}

/// <summary>
/// One entry in the event feed. The text for display is built once, when the entry is constructed,
/// and is stored in sstext.
/// </summary>
public class EventTimeline {
    public string name;
    public ushort eventid;
    public uint time;
    public uint param;
    public bool isread;
    public bool isonline;
    public ScenarioSection sstext = new ScenarioSection();
    public ushort id;

    public EventTimeline(game.net.data.StoC.EventParam ep) {
        this.id = (ushort)ep.id;
        this.name = ep.name;
        this.eventid = (ushort)ep.eventid;
        this.param = ep.param;
        this.time = ep.time;
        this.isread = ep.isread;
        this.isonline = ep.isonline;
        // The text is built here, from the current time. The age shown stays fixed until make is
        // called again.
        this.make();
    }

    public void make(){
        // The elapsed time is in seconds, so TimeUtil.Now and time are both in seconds. When the
        // event time is later than now, the span is set back to zero.
        System.TimeSpan sptime = System.TimeSpan.FromSeconds(TimeUtil.Now - time);
        if (TimeUtil.Now < time)
        {
            sptime = System.TimeSpan.FromSeconds(0);
        }

        string eventtimestring = string.Empty;
        // Picks the largest whole unit, rounded down. For example, 5400 seconds gives TotalDays
        // 0.0625 and TotalHours 1.5, so the hours string is used with the value 1.
        if (sptime.TotalDays >= 1)
        {
            eventtimestring = __BaseUI.load_str(20129u, (int)sptime.TotalDays);
        }
        else if (sptime.TotalHours >= 1)
        {
            eventtimestring = __BaseUI.load_str(20130u, (int)sptime.TotalHours);
        }
        else if (sptime.TotalMinutes >= 1)
        {
            eventtimestring = __BaseUI.load_str(20131u, (int)sptime.TotalMinutes);
        }
        else
        {
            eventtimestring = __BaseUI.load_str(20132u, (int)sptime.TotalSeconds);
        }

        // If no template exists for this event id, sstext is left as it was and no text is built.
        Database._buddy_event bevent = Global.getTemplate("buddy_event", this.eventid) as Database._buddy_event;

        if (bevent != null) {
            sstext.setParams(
                495,
                200,
                __BaseUI._fontSize,
                4,
                true);
            // Event id 4 passes param as a third format argument. Every other event gets only the
            // time string and the name.
            if (eventid == 4)
            {
                // Spaces are put in front of the time string inside the formatted description.
                sstext.makes_string(System.String.Format(bevent.event_desc, "       " + eventtimestring, this.name, this.param), __BaseUI._textLeft);
            }
            else
            {
                sstext.makes_string(String.Format(bevent.event_desc, "       " + eventtimestring, this.name), __BaseUI._textLeft);
            }
        }
    }
}
