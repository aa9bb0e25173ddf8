/*
 * Asks the player to confirm spending gold, with a checkbox that stops the prompt from appearing
 * again for the same consume tip id. The full setConsume overload either skips the dialog for a
 * tip the character has already suppressed or stores the callback, its arguments, the amount and
 * the message, then shows the dialog. Phone_OnGUI lays out the window, and on OK it optionally
 * reports the suppression to the server and records it on the character. It then hides the dialog
 * and either shows a not-enough-gold message or calls the callback with true; Cancel calls it with
 * false.
 */
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using UnityEngine;
using Database;

public class ConsumeUI : BaseUI
{
    private __BaseUI.delegate_OnOK OnOK;
    private object[] OnOK_objs;
    private int gold;
    private _consume_tip tip;
    private bool notip;
    private string show_msg;
    private string title_msg = string.Empty;
    private string extra_msg = string.Empty;
    public ConsumeUI() { }
    public override void Start()
    {
        base.Start();
    }

    void Update()
    {

    }

    protected override void Phone_OnGUI()
    {
        ScenarioSection section = new ScenarioSection();
        section.font_size = 20;
        // The formatted text is measured first so the section can wrap to that width; the same
        // string is built again on the next line.
        Vector2 size = _textLeft.CalcSize(new GUIContent(load_str(20205, gold, extra_msg, show_msg)));
        section.max_width = (int)size.x;
        section.makes_string(load_str(20205, gold, extra_msg, show_msg), _textLeft);
        float text_width = section.width;
        float orgH = 265;
        float orgW = 400;
        // A text area wider than 290 widens the window by the excess, e.g. a text_width of 350
        // gives orgW = 400 + 60 = 460; narrower text keeps 400.
        if (text_width > 258 + 32)
        {
            orgW += (text_width - 258 - 32);
        }
        if (!BeginGUI(orgW, orgH, UIDepth_Consume, _boxmsgStyle, null))
            return;

        float space_top = 40;
        GUI.DrawTexture(_rect(30, 40, 50, 50), _texWarning);
        float space_left = 95;
        Rect rect = _rect(new Rect(space_left, 50, section.width, 20));
        section.draw(rect, _textLeft);
        space_top += 60;

        // The checkbox only flips the local flag; nothing is sent until OK is pressed.
        if (_checkBox3.Button(true, notip, _rect(90, space_top + 8, 100, 29), string.Empty))
        {
            notip = !notip;
        }
        GUI.DrawTexture(_rect(130, space_top + 11, 90, 26), _texNotip);

        space_top += 100;
        if (_btnOK.Button(true, _rect(74, space_top, 98, 30), string.Empty))
        {

            // The suppression is sent and recorded before the gold check, so it is stored even
            // when the player turns out to lack gold.
            if (notip)
            {
                CSConsumeTip_0x22 tip_cs = new CSConsumeTip_0x22();
                tip_cs.idconsume_tip = (uint)tip.id;
                tip_cs.ischeck = true;
                RootUI.m_client.Send<CSConsumeTip_0x22>((ushort)34, tip_cs);
                Global.character_.addConsumeTip((uint)tip.id);
            }

            this.Hide();
            // On a shortage the stored callback goes to the message box instead of being called
            // here with true.
            if (gold > Global.character_.gold)
            {
                GetMessageBox().setMessage("", load_str(20206), null, this.rmg, OnOK, null, false, false, 1, null, true);
            }
            else
            {
                OnOK(true, OnOK_objs);
            }
        }

        if (_btnCancel.Button(true, _rect(orgW - 74 - 98, space_top, 98, 30), string.Empty))
        {
            this.Hide();
            OnOK(false, OnOK_objs);
        }
        EndGUI();
    }

    /// <summary>
    /// Each shorter overload forwards to the seven-argument version with empty message strings.
    /// </summary>
    public void setConsume(int _gold, byte idconsume_tip, __BaseUI.delegate_OnOK onOK)
    {
        setConsume(_gold, idconsume_tip, onOK, string.Empty, string.Empty, string.Empty, null);
    }

    public void setConsume(int _gold, byte idconsume_tip, __BaseUI.delegate_OnOK onOK, params object[] objs)
    {
        setConsume(_gold, idconsume_tip, onOK, string.Empty, string.Empty, string.Empty, objs);
    }

    public void setConsume(int _gold, byte idconsume_tip, __BaseUI.delegate_OnOK onOK, string custom_msg, string _title_msg)
    {
        setConsume(_gold, idconsume_tip, onOK, custom_msg, _title_msg, string.Empty, null);
    }

    public void setConsume(int _gold, byte idconsume_tip, __BaseUI.delegate_OnOK onOK, string custom_msg, string _title_msg, string _extra_msg, object[] objs)
    {
        // A suppressed tip never changes the dialog's fields or shows it; it only checks gold and
        // answers the caller at once.
        if (Global.character_.checkConsumeTip((uint)idconsume_tip))
        {
            if (_gold > Global.character_.gold)
            {
                // This path has no stored state, so the caller's own callback and arguments are
                // used directly.
                GetMessageBox().setMessage("", load_str(20206), (RootMessenger)null, onOK, false, null);
            }
            else
            {
                onOK(true, objs);
            }

            return;
        }
        OnOK = onOK;
        OnOK_objs = objs;
        gold = _gold;
        tip = Global.getTemplate("consume_tip", (uint)idconsume_tip) as _consume_tip;
        // An empty custom message falls back to the template's message, and stays empty if the
        // template is not found.
        if (custom_msg == string.Empty && tip != null)
        {
            show_msg = tip.message;
        }
        else
        {
            show_msg = custom_msg;
        }
        extra_msg = _extra_msg;
        title_msg = _title_msg;
        // The checkbox starts unticked each time the dialog is opened.
        notip = false;

        Visible();
        Enable();
    }
}
