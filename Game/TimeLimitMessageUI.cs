/*
 * Shows a paged panel of the currently active messages from two global lists, with a claim button
 * on the temporary-event entries. cs_timelimitui_open_0x4E1 asks the server for the event
 * messages, rebuilds the global event list from the reply and then calls MyLoading. MyLoading
 * keeps only the entries whose time window contains now and queues their textures. Show then
 * resolves those textures and makes the panel visible. Phone_OnGUI treats the two filtered lists
 * as one sequence indexed by msg_idx, timed messages first, and a claim sends a bonus request
 * whose reply updates the matching entries.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;

public class TimeLimitMessageUI : BaseUI {

    /// <summary>
    /// Active timed messages picked by MyLoading; they fill pages 0 to msgs.Count - 1 of the
    /// combined sequence.
    /// </summary>
    private List<TimeLimitMessage> msgs = new List<TimeLimitMessage>();
    /// <summary>
    /// Active event messages; they follow msgs in the page sequence, so te_msgs[k] is page
    /// msgs.Count + k.
    /// </summary>
    private List<TempEventMessage> te_msgs = new List<TempEventMessage>();
    private Texture2D texTitle;
    private Texture2D texGot;
    private _ButtonStyle btnGet = new _ButtonStyle();
    /// <summary>
    /// Current page in the combined sequence; it is kept across reloads and reset to 0 in
    /// Phone_OnGUI once it runs past the last page.
    /// </summary>
    private int msg_idx = 0;
    
    public override void Start() {
        base.Start();
    }
    
    void Update () {
	}
    
    /// <summary>
    /// A message qualifies only when start_time &lt; now &lt; end_time, so one starting or ending
    /// exactly now is left out. Its texture asset is requested only while tex is still null, so
    /// textures fetched earlier are reused.
    /// </summary>
    public void MyLoading() {
        AddAsset("ui_timelimit");

        msgs.Clear();
        foreach (TimeLimitMessage msg in Global.timelimit_messages) {
            if (msg.start_time < TimeUtil.Now && msg.end_time > TimeUtil.Now) {
                if (msg.tex == null) {
                    AddAsset(msg.name, true, true);
                }
                msgs.Add(msg);
            }
        }

        te_msgs.Clear();
        foreach (TempEventMessage msg in Global.tempevent_messages) {
            if (msg.start_time < TimeUtil.Now && msg.end_time > TimeUtil.Now) {
                if (msg.tex == null) {
                    AddAsset(msg.name, true, true);
                }
                te_msgs.Add(msg);
            }
        }

        // Shows the loading indicator, which Show hides again.
        BaseAsset.lds.Visible_sub();
        CollectingStart(false);
        StartLoading();
    }

    protected override void Show() {

        AssetBundle ui = BaseAsset.was.GetAsset("ui_timelimit");
        texTitle = ui.Load("ui_biaoti1") as Texture2D;
        btnGet.make(ui, "button_lingqu");
        texGot = ui.Load("ui_ling") as Texture2D;

        // Resolves the textures queued in MyLoading; entries that already had one keep it.
        foreach (TimeLimitMessage msg in msgs) {
            if (msg.tex == null) {
                msg.tex = BaseAsset.was.GetAssetAsTexture(msg.name);
            }
        }

        foreach (TempEventMessage msg in te_msgs) {
            if (msg.tex == null) {
                msg.tex = BaseAsset.was.GetAssetAsTexture(msg.name);
            }
        }

        BaseAsset.lds.Hide();
        Visible();
        Enable();
    }

    /// <summary>
    /// With 2 timed and 3 event messages the pages run 0..4, and msg_idx 3 shows te_msgs[1]. The
    /// left arrow appears only above page 0 and the right arrow only below page 4. An entry without
    /// a texture shows just the frame and arrows.
    /// </summary>
    protected override void Phone_OnGUI() {
        if (!BeginGUI(_rectC(337, 227, 675, 464), UIDepth_Sub, _bgStyle, null, null, _rect(0, 18, 675, 446))) {
            return;
        }

        Box(_rect(w / 2f - 111, 8, 222, 44), texTitle);
        Label(_rect(18, 63, 639, 383), string.Empty, _box3Style);

        // Covers lists that shrank since the last draw and the empty case; with no messages
        // msg_idx stays 0 and neither branch below draws content.
        if (msg_idx >= msgs.Count + te_msgs.Count) {
            msg_idx = 0;
        }

        if (msg_idx < msgs.Count) {
            TimeLimitMessage msg = msgs[msg_idx];
            if (msg.tex != null) {
                Box(_rect(w / 2f - msg.tex.width / 2, 50, msg.tex.width, msg.tex.height), msg.tex);
            }
        } else if (msg_idx < msgs.Count + te_msgs.Count) {
            TempEventMessage msg = te_msgs[msg_idx - msgs.Count];
            if (msg.tex != null) {
                Box(_rect(w / 2f - msg.tex.width / 2, 50, msg.tex.width, msg.tex.height), msg.tex);

                // The tooltip text carries the event index as "tempevent<k>", which drawTooltips
                // parses back; the button is enabled only while msg.canget() is true.
                if (btnGet.Button(msg.canget(), _rect(200, 365, 113, 40), new GUIContent(string.Empty, "tempevent" + (msg_idx - msgs.Count).ToString()))) {
                    cs_tempeventmessage_bonus_0x4E2(msg.id);
                }

                // Once the message reports finished, the claimed stamp is drawn over the button
                // area.
                if (msg.finished()) {
                    Box(_rect(220, 360, 71, 49), texGot);
                }
            }
        }

        if (msg_idx > 0) {
            if (_btnPageDown5.Button(true, _rect(10, h / 2f - 10, 48, 61), string.Empty)) {
                msg_idx--;
            }
        }

        if (msg_idx < msgs.Count + te_msgs.Count - 1) {
            if (_btnPageUp5.Button(true, _rect(w - 60, h / 2f - 10, 48, 61), string.Empty)) {
                msg_idx++;
            }
        }

        // The close is applied after EndGUI, so the GUI block begun above is ended before the sub
        // UI is cleared.
        bool close = false;
        if (_btnX.Button(true, new Rect(609, 20, 56, 56), string.Empty)) {
            close = true;
        }

        EndGUI(false);

        if (close) {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Any tip containing "tempevent" has that text removed and the rest parsed as an index into
    /// te_msgs; a tooltip is shown only when that entry has non-empty tooltip_content.
    /// </summary>
    public override void drawTooltips(string tip) {
        TooltipUI tooltip = GetTooltipUI();

        if (tip.Contains("tempevent")) {
            int idx = int.Parse(tip.Replace("tempevent", string.Empty));
            if (te_msgs[idx].tooltip_content.Length > 0) {
                tooltip.ShowTooltipContent("TimeLimitUI", te_msgs[idx].tooltip_content,
                             300, _fontSize);
            }
        }
    }

    public void cs_timelimitui_open_0x4E1() {
        game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1 csg = new game.net.data.CtoS.CSTimeLimitUIOpen_0x4E1();
        RootUI.m_client.Send((ushort)0x4E1, csg, sc_timelimitui_open_0x4E1);
    }

    /// <summary>
    /// A null stream skips the rebuild but still calls MyLoading, so the panel opens with the
    /// existing event list. Otherwise the global event messages are cleared and each received
    /// message is added through Global.tempevent_message.
    /// </summary>
    void sc_timelimitui_open_0x4E1(System.IO.MemoryStream stream, object arg) {
        if (stream != null) {
            game.net.data.StoC.SCTimeLimitUIOpen_0x4E1 vSCTimeLimitUIOpen_0x4E1 =
                JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCTimeLimitUIOpen_0x4E1>(stream);

            Global.clearTempEventMessages();
            foreach (game.net.data.StoC.TempEventMessage msg in vSCTimeLimitUIOpen_0x4E1.messages) {
                Global.tempevent_message += msg;
            }
        }

        MyLoading();
    }

    public void cs_tempeventmessage_bonus_0x4E2(uint idmessage) {
        game.net.data.CtoS.CSTempEventMessageBonus_0x4E2 csg = new game.net.data.CtoS.CSTempEventMessageBonus_0x4E2();
        csg.idmessage = idmessage;
        RootUI.m_client.Send((ushort)0x4E2, csg, sc_tempeventmessage_bonus_0x4E2);
    }

    /// <summary>
    /// On result 0 the server copy is written into the first entry with the same id in the global
    /// list and in te_msgs, then text 334 is shown. Result 1 shows text 335, and any other result
    /// shows nothing.
    /// </summary>
    void sc_tempeventmessage_bonus_0x4E2(System.IO.MemoryStream stream, object arg) {
        if (stream == null)
            return;

        game.net.data.StoC.SCTempEventMessageBonus_0x4E2 vSCTempEventMessageBonus_0x4E2 =
            JSProtoBuf.Serializer.Deserialize<game.net.data.StoC.SCTempEventMessageBonus_0x4E2>(stream);

        if (vSCTempEventMessageBonus_0x4E2.result == 0) {
            if (vSCTempEventMessageBonus_0x4E2.msg != null) {
                foreach (TempEventMessage msg in Global.tempevent_messages) {
                    if (msg.id == vSCTempEventMessageBonus_0x4E2.msg.id) {
                        msg.Set(vSCTempEventMessageBonus_0x4E2.msg);
                        break;
                    }
                }

                foreach (TempEventMessage msg in te_msgs) {
                    if (msg.id == vSCTempEventMessageBonus_0x4E2.msg.id) {
                        msg.Set(vSCTempEventMessageBonus_0x4E2.msg);
                        break;
                    }
                }
            }

            GetMessageBox().setMessage(string.Empty, get_string(334));
        } else if (vSCTempEventMessageBonus_0x4E2.result == 1) {
            GetMessageBox().setMessage(string.Empty, get_string(335));
        }
    }

}
