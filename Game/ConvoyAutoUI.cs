/*
 * Lets the player pick an automatic convoy mode: 0 for none, or one of two paid modes, 1 and 2,
 * whose costs come from convoy_param template 1. MyLoading copies the character's current mode and
 * queues the ui_convoyauto bundle. Show takes the two label textures from that bundle and makes
 * the window visible. On OK a request goes to the server only if the choice differs from the
 * character's mode, with the UI disabled until sc_convoy_set_auto re-enables it, applies the
 * requested mode and closes the window.
 */
using System.IO;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using JSProtoBuf;
using UnityEngine;
using Database;

public class ConvoyAutoUI:BaseUI
{
    /// <summary>
    /// Holds the pending choice while the window is open; the character's mode only changes after
    /// the server agrees.
    /// </summary>
    byte autotype = 0;
    private GUIStyle ui_zi_zdhs = new GUIStyle();
    private GUIStyle ui_zi_gjsr = new GUIStyle();
    public ConvoyAutoUI()
    {
    }

    public void MyLoading()
    {
        autotype = Global.character_.convoy.autotype;
        AddAsset("ui_convoyauto");
        this.StartLoading();
    }

    protected override void Show()
    {
        AssetBundle ui_convoyauto = BaseAsset.was.GetAsset("ui_convoyauto");
        if (ui_convoyauto == null)
        {
            // Without the bundle the window is not made visible.
            return;
        }
        ui_zi_zdhs.normal.background = ui_convoyauto.Load("ui_zi_zdhs") as Texture2D;
        ui_zi_gjsr.normal.background = ui_convoyauto.Load("ui_zi_gjsr") as Texture2D;
        this.Visible();
    }

    protected override void Phone_OnGUI()
    {
        int w=490 + 3;
        int h=267;
        if (!this.BeginGUI(__BaseUI._rectC(w/2, h/2, w, h), __BaseUI.UIDepth_Sub2, __BaseUI._boxmsgStyle, null))
            return;
        // If the template is missing, only the Cancel button is drawn.
        Database._convoy_param pa = Global.getTemplate("convoy_param",1u) as Database._convoy_param;
        if (pa != null)
        {
            // The two checkboxes act as exclusive options: pressing one selects its mode, or
            // clears it back to 0 if it was already selected.
            if (__BaseUI._chknewStyle.Button(true, autotype!=1u, __BaseUI._rect(42, 55, 29, 29), string.Empty))
            {
                if (autotype == 1u)
                    autotype = (byte)0;
                else
                    autotype = (byte)1;
            }
            __BaseUI.Label(__BaseUI._rect(109, 70, 100, 26), pa.auto_cost.ToString()+__BaseUI.get_string("event_gold"), __BaseUI._textNLeft, __BaseUI._clrYellow, 20);
            __BaseUI.Label(__BaseUI._rect(199,45,262,66), string.Empty, ui_zi_zdhs);
            if (__BaseUI._chknewStyle.Button(true, autotype!= 2u, __BaseUI._rect(42, 139, 29, 29), string.Empty))
            {
                if (autotype == 2u)
                    autotype = (byte)0;
                else
                    autotype = (byte)2;
            }
            __BaseUI.Label(__BaseUI._rect(99, 150, 110, 26), pa.auto_cost_max.ToString()+__BaseUI.get_string("event_gold"), __BaseUI._textNLeft, __BaseUI._clrYellow, 20);
            __BaseUI.Label(__BaseUI._rect(199, 135, 210, 48), string.Empty, ui_zi_gjsr);
            if(__BaseUI._btnnewOK.Button(true,__BaseUI._rect(114,204,112,38),string.Empty))
            {
                if (autotype != Global.character_.convoy.autotype)
                {
                    cs_convoy_set_auto(autotype);
                }
                else
                {
                    Hide();
                }
            }
        }
       if (__BaseUI._btnnewCancel.Button(true, __BaseUI._rect(264, 204, 112, 38), string.Empty))
       {
           Hide();
       }
       this.EndGUI(false);  
        
    }

    public void cs_convoy_set_auto(byte at)
    {
        DisableAll();
        CSConvoySetAuto_0x378 cv = new CSConvoySetAuto_0x378();
        cv.autotype = (uint)at;
        // The requested mode travels as the callback argument so the reply handler knows which
        // value to store.
        RootUI.m_client.Send<CSConvoySetAuto_0x378>((ushort)888, cv, sc_convoy_set_auto, at);

    }

    public void sc_convoy_set_auto(MemoryStream stream, object arg)
    {
        EnableAll();
        // With no reply stream the UI is re-enabled but the mode is unchanged and the window stays
        // open.
        if (stream == null)
        {
            return;
        }
        byte at = 0;
        // A missing argument leaves 0.
        if (arg != null)
        {
            at = (byte)arg;
        }

        SCConvoySetAuto_0x378 cs = Serializer.Deserialize<SCConvoySetAuto_0x378>(stream);
        // Any other result leaves the window open with the choice still pending.
        if (cs.operate == SCConvoySetAuto_0x378.Operate.OK)
        {
            Global.character_.convoy.autotype = at;
            Hide();
        }

    }
}
