/*
 * Lets the player pick one of two turn-order choices in a preset duel and send that choice to the
 * server once. SubLoading queues the ui_duel bundle that Show reads to build styles, and Show also
 * clears the selection and confirmed state. Each Phone_OnGUI pass draws the header and countdown,
 * then one hover-driven toggle per choice with a shrinking highlight frame, and finally the
 * confirm button, which sends a CSPresetDuel request and locks the selection.
 */
using UnityEngine;


using SEED = Global;
using DBDATA = Database;

[DoNotObfuscate]
public class SequenceSelectUI : BaseUI
{
    private GUIStyle ui_di1 = new GUIStyle();
    private GUIStyle ui_di2 = new GUIStyle();
    private GUIStyle ui_di3 = new GUIStyle();

    private GUIStyle ui_zi_xhs = new GUIStyle();
    private GUIStyle ui_zi_sym = new GUIStyle();

    private GUIStyle ui_icondi9 = new GUIStyle();
    private GUIStyle ui_icon_xianshou = new GUIStyle();
    private GUIStyle ui_icon_houshou = new GUIStyle();

    private GUIStyle ui_timeFont = new GUIStyle();

    private _ButtonStyle btnConfirm = new _ButtonStyle();

    private Vector2 mGroupSize = new Vector2(439, 254);

    private float mOffset = 90;

    /// <summary>
    /// Set on the first GUI pass and never cleared by Show, so the hover rects are computed once
    /// per instance.
    /// </summary>
    private bool isFirstIn_onGUI = false;
    private bool isXianshou = false;
    private bool isHoushou = false;
    private bool isConfirmed = false;
    /// <summary>
    /// Time of the latest off-to-on change of either toggle; both highlight animations measure from
    /// it.
    /// </summary>
    private float mAnimBeginTime;

    private Rect rcXianshou;
    private Rect rcHoushou;

    public override void Start()
    {
        base.Start();
    }

    public void SubLoading()
    {
        AddAsset("ui_duel");
        CollectingStart();
        this.StartLoading();
    }

    protected override void Show()
    {
        base.Show();

        AssetBundle ui_duel = BaseAsset.was.GetAsset("ui_duel");

        assetInit(ui_duel);

        BaseAsset.lds.Hide();

        Visible();
        Enable();

        isXianshou = false;
        isHoushou = false;
        isConfirmed = false;
    }

    private void assetInit(AssetBundle ui_duel)
    {
        ui_di1.normal.background = ui_duel.Load("ui_di1") as Texture2D;
        ui_di1.border = new RectOffset(24, 24, 24, 24);

        ui_di2.normal.background = ui_duel.Load("ui_di2") as Texture2D;

        ui_di3.normal.background = ui_duel.Load("ui_di3") as Texture2D;

        ui_zi_xhs.normal.background = ui_duel.Load("ui_zi_xhs") as Texture2D;
        ui_zi_sym.normal.background = ui_duel.Load("ui_zi_sym") as Texture2D;

        ui_icondi9.normal.background = ui_duel.Load("ui_icondi9") as Texture2D;
        ui_icon_xianshou.normal.background = ui_duel.Load("ui_icon_xianshou") as Texture2D;
        ui_icon_houshou.normal.background = ui_duel.Load("ui_icon_houshou") as Texture2D;

        btnConfirm = _btnnewOK;

        ui_timeFont.font = GetFontCache().NumFont;
        ui_timeFont.normal.textColor = new Color(1, 1, 1);
        ui_timeFont.fontSize = 30;
    }

    protected override void Phone_OnGUI()
    {
        if (!BeginGUI(mGroupSize.x, mGroupSize.y, UIDepth_Sub, ui_di1, null)) return;

        if (!isFirstIn_onGUI)
        {
            // Converted to screen space once so the hover test can compare them with the mouse;
            // Input.mousePosition has its origin at the bottom left, hence the Screen.height - y
            // flip below.
            rcXianshou = GUITOScreen(_rect(mOffset, (mGroupSize.y - 124) / 2, 92, 124));
            rcHoushou = GUITOScreen(_rect(mGroupSize.x - 92 - mOffset, (mGroupSize.y - 124) / 2, 92, 124));
            isFirstIn_onGUI = true;
        }

        Label(_rectCT(193.5f, 0, 387, 43), string.Empty, ui_di2);
        Label(_rect(60, 5, 163, 30), string.Empty, ui_zi_xhs);
        Label(_rect(260, 5, 119, 22), string.Empty, ui_zi_sym);
        if (PresetDuelUI.CountDown < 10)
        {
            // Pads single digits, so a countdown of 7 shows as "07".
            Label(_rect(315, -3, 30, 30), "0" + PresetDuelUI.CountDown, ui_timeFont);
        }
        else
        {
            Label(_rect(315, -3, 30, 30), PresetDuelUI.CountDown, ui_timeFont);
        }

        float offsetX = mOffset;
        float offsetY = (mGroupSize.y - 124) / 2;
        if (rcXianshou.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
        {
            // The toggle exists only while the pointer is over its rect, so a click registers only
            // on hover; after confirmation its result is read but ignored.
            bool toggleXianshou = GUI.Toggle(_rect(offsetX, offsetY, 92, 124), isXianshou, string.Empty);

            if (!isConfirmed)
            {
                if (toggleXianshou != isXianshou && toggleXianshou == true)
                {
                    mAnimBeginTime = Time.time;
                }

                isXianshou = toggleXianshou;

                if (isXianshou)
                {
                    // Choosing one side clears the other, so at most one is selected; turning a
                    // toggle off leaves both clear.
                    isHoushou = false;
                }
            }

            // While hovered, the icon is drawn larger, 114 by 155, centred on the 92 by 124 slot.
            Label(_rect(offsetX - 11, offsetY - 15.5f, 114, 155), string.Empty, ui_icon_xianshou);
            if (isXianshou)
            {
                // 此处动画运行时间固定为0.1秒
                float bigWidth = 106 + 22 * 2;
                // The start size keeps the frame's 106:145 ratio: 150 wide gives about 205.2 high.
                float bigHeight = bigWidth * 145 / 106;
                float animTime = 0.1f;

                float animSpendTime = Time.time - mAnimBeginTime;
                if (animSpendTime >= animTime)
                {
                    Label(_rect(offsetX - 12, offsetY - 16.5f, 106, 145), string.Empty, ui_icondi9);
                }
                else
                {
                    // Linear shrink to 106 by 145 over animTime; at 0.05 s the width is 150 - 440
                    // * 0.05 = 128 and the height about 175.1, and the rect moves left by (128 -
                    // 106) / 2 = 11 to stay centred.
                    float animWidth = bigWidth - (bigWidth - 106) / animTime * animSpendTime;
                    float animHeight = bigHeight - (bigHeight - 145) / animTime * animSpendTime;

                    Label(_rect(offsetX - 12 - (animWidth - 106) / 2, offsetY - 16.5f - (animHeight - 145) / 2, animWidth, animHeight), string.Empty, ui_icondi9);
                }
            }
        }
        else
        {
            Label(_rect(offsetX, offsetY, 92, 124), string.Empty, ui_icon_xianshou);
            if (isXianshou)
            {
                // Without hover the frame is smaller, 84 by 116, one pixel outside the icon's
                // top-left corner.
                Label(_rect(mOffset - 1, (mGroupSize.y - 124) / 2 - 1, 84, 116), string.Empty, ui_icondi9);
            }
        }

        // The second choice mirrors the first from the right edge: 439 - 92 - 90 = 257.
        offsetX = mGroupSize.x - 92 - mOffset;
        offsetY = (mGroupSize.y - 124) / 2;
        if (rcHoushou.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y)))
        {
            bool toggleHoushou = GUI.Toggle(_rect(offsetX, offsetY, 92, 124), isHoushou, string.Empty);

            if (!isConfirmed)
            {
                if (toggleHoushou != isHoushou && toggleHoushou == true)
                {
                    mAnimBeginTime = Time.time;
                }

                isHoushou = toggleHoushou;

                if (isHoushou)
                {
                    isXianshou = false;
                }
            }

            Label(_rect(offsetX - 11, offsetY - 15.5f, 114, 155), string.Empty, ui_icon_houshou);
            if (isHoushou)
            {
                // 此处动画运行时间固定为0.1秒
                float bigWidth = 106 + 22 * 2;
                float bigHeight = bigWidth * 145 / 106;
                float animTime = 0.1f;

                float animSpendTime = Time.time - mAnimBeginTime;
                if (animSpendTime >= animTime)
                {
                    Label(_rect(offsetX - 12, offsetY - 16.5f, 106, 145), string.Empty, ui_icondi9);
                }
                else
                {
                    float animWidth = bigWidth - (bigWidth - 106) / animTime * animSpendTime;
                    float animHeight = bigHeight - (bigHeight - 145) / animTime * animSpendTime;

                    Label(_rect(offsetX - 12 - (animWidth - 106) / 2, offsetY - 16.5f - (animHeight - 145) / 2, animWidth, animHeight), string.Empty, ui_icondi9);
                }
            }
        }
        else
        {
            Label(_rect(offsetX, offsetY, 92, 124), string.Empty, ui_icon_houshou);
            if (isHoushou)
            {
                Label(_rect(offsetX - 1, offsetY - 1, 84, 116), string.Empty, ui_icondi9);
            }
        }

        Label(_rectCT(138, 194, 276, 60), string.Empty, ui_di3);
        // Enabled until a request has been sent; a press with nothing selected does nothing and
        // leaves the button available.
        if (btnConfirm.Button(!isConfirmed, _rectCT(54, 204, 108, 50), string.Empty))
        {
            if (isXianshou || isHoushou)
            {
                game.net.data.CtoS.CSPresetDuel_0x2A8 request = PresetDuelUI.makeClientPkt();
                request.action = (uint)PresetDuelUI.CSPresetDuelActionTypes.ACTION_TYPE_CLIENT_SELECT_SEQUENCE;
                // Order is XIANSHOU when the first toggle is selected and HOUSHOU otherwise, which
                // means the second toggle, since one of the two must be set here.
                request.order = isXianshou ? (uint)PresetDuelUI.CSPresetDuelTurnOrderTypes.XIANSHOU : (uint)PresetDuelUI.CSPresetDuelTurnOrderTypes.HOUSHOU;
                RootUI.m_client.Send((ushort)game.net.data.enTcpMsgType.tcp_pt_CSPresetDuel_0x2A8, request);

                // Set only after Send, which disables the confirm button and freezes both toggles
                // until Show runs again.
                isConfirmed = true;
            }
        }

        EndGUI(false);
    }
}
