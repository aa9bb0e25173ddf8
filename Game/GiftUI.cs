/*
 * Shows a gift-code redemption dialog drawn each frame with Unity's immediate-mode GUI and sends
 * the entered code to the game server. MyLoading queues the "ui_gift" asset bundle. Show builds
 * the styles from that bundle and resets the input. Phone_OnGUI then validates input when OK is
 * pressed and sends either a newbie-gift request or a cash-gift request. The two response
 * callbacks set a colored result message and clear the code on success. While a request is in
 * flight, enable_button is false and rmg is disabled, so OK and Cancel do nothing until a reply
 * arrives.
 */
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;
using static game.net.tcp_client;
using System;
using System.IO;
using UnityEngine;

public class GiftUI : BaseUI
{
    private Texture2D texTitle;
    /// <summary>
    /// Index of the selected toggle page. 0 redeems for the current character; 1 adds friendName to
    /// the cash-gift request.
    /// </summary>
    private int cashForFriend;
    /// <summary>
    /// Drawn by Phone_OnGUI as a separate texture behind the code field, because Show clears the
    /// field style's own background.
    /// </summary>
    private Texture2D styleCodeField_Texture2D;
    private GUIStyle styleCodeField = new GUIStyle();
    private GUIStyle styleOtherNameField = new GUIStyle();
    /// <summary>
    /// One style per page index, so stylePage[cashForFriend] is the style of the selected toggle.
    /// </summary>
    private GUIStyle[] stylePage = new GUIStyle[2];
    private string strCode = string.Empty;
    private string friendName = string.Empty;
    private string strResult = string.Empty;
    /// <summary>
    /// False between sending a request and handling its response. This guard stops a second click
    /// from sending a duplicate request.
    /// </summary>
    private bool enable_button = true;
    private GUIStyle styleResult = new GUIStyle();

    public override void Start()
    {
        base.Start();
    }

    protected override void Phone_OnGUI()
    {
        // When BeginGUI returns false, nothing of the dialog is drawn this frame.
        if (!this.BeginGUI(622f, 382f, BaseUI.UIDepth_Sub, _bgStyle, this.texTitle))
        {
            return;
        }
        GUI.Box(_rect(17f, 91f, 587f, 267f), string.Empty, _boxnewStyle);
        GUI.DrawTexture(_rect_container(128f, 143f, 368f, 92f), this.styleCodeField_Texture2D);
        // The text area accepts at most 0x100 (256) characters.
        this.strCode = GUI.TextArea(_rectCT(132f, 195f, 265f, 22f), this.strCode, 0x100, this.styleCodeField);
        // Runs every frame, so pasted or typed newlines and surrounding spaces are stripped from
        // the field as soon as they appear.
        this.strCode = this.strCode.Trim().Replace("\n", string.Empty);
        if (this.strResult.Length > 0)
        {
            Label(_rect_container(138f, 203f, 348f, 50f), this.strResult, this.styleResult, _clrWhite, 0x16);
        }
        for (int i = 0; i < 1; i++)
        {
            // Toggle x positions step by 0x112 per page: page 0 sits at 41 and page 1 would sit at
            // 315. The toggle shows as on when its index equals cashForFriend.
            bool selected = GUI.Toggle(new Rect((float) (0x29 + (i * 0x112)), 75f, 120f, 25f), i == this.cashForFriend, string.Empty, this.stylePage[i]);
            if (selected)
            {
                this.cashForFriend = i;
            }
            if (this.cashForFriend == 1)
            {
                this.friendName = GUI.TextArea(new Rect(168f, 155f, 177f, 22f), this.friendName, this.styleOtherNameField);
                this.friendName = this.friendName.Trim().Replace("\n", string.Empty);
            }
        }
        // The OK click is only acted on when no request is pending.
        if (_btnOK.Button(true, _rect(166f, 272f, 108f, 50f), string.Empty) && this.enable_button)
        {
            // The checks below run in order: an empty code sets the enter-a-code prompt, then a
            // missing recipient nickname is checked only when redeeming for a friend.
            bool forFriend = this.cashForFriend == 1;
            if (this.strCode.Length == 0)
            {
                this.strResult = "请输入礼品码";
            }
            else if (forFriend && (this.friendName.Length == 0))
            {
                this.strResult = "请输入接收礼品的用户昵称";
            }
            else
            {
                // Input is locked before any send. Every path below, including the already-claimed
                // newbie branch, re-enables it either here or in a response callback.
                this.rmg.ToDisable();
                this.enable_button = false;
                this.strCode = this.strCode.Trim();
                bool sendNewbieGift = false;
                bool sendRequest = true;
                // The newbie code is matched case-insensitively against LoginUI.getNewbieCode(),
                // and only when redeeming for oneself. Any other code goes to the cash-gift
                // request.
                if ((this.cashForFriend == 0) && (this.strCode.ToLower() == LoginUI.getNewbieCode()))
                {
                    // If the character already holds the newbie gift, no request is sent. The
                    // already-claimed message is shown in green and input is unlocked at once.
                    if (!Global.character_.newbie_gift)
                    {
                        sendNewbieGift = true;
                    }
                    else
                    {
                        sendRequest = false;
                        this.strCode = string.Empty;
                        this.styleResult.normal.textColor = Color.green;
                        this.strResult = load_str((uint) 0x1ef);
                        this.rmg.ToEnable();
                        this.enable_button = true;
                    }
                }
                if (sendRequest)
                {
                    if (sendNewbieGift)
                    {
                        CSNewbieGift_0x32 data = new CSNewbieGift_0x32();
                        // The 0x32 message carries no fields. The server tells which character is
                        // claiming, and sc_newbie_gift handles the reply.
                        RootUI.m_client.Send<CSNewbieGift_0x32>(0x32, data, new tcp_client.delegate_handler(this.sc_newbie_gift));
                    }
                    else
                    {
                        CSCashGift_0x230 request = new CSCashGift_0x230 {
                            code = this.strCode
                        };
                        if (this.cashForFriend == 1)
                        {
                            // friend_name is only set for page 1. Otherwise the request carries
                            // just the code.
                            request.friend_name = this.friendName;
                        }
                        RootUI.m_client.Send<CSCashGift_0x230>(0x230, request, new tcp_client.delegate_handler(this.sc_cash_gift));
                    }
                }
            }
        }
        // Cancel is also ignored while a request is pending, so the dialog cannot close before its
        // callback runs.
        if (_btnCancel3.Button(true, _rect(346f, 272f, 108f, 50f), string.Empty) && this.enable_button)
        {
            this.Hide();
            MainUI.SetSubUI(null);
        }
        // When EndGUI reports that the dialog ended, the main UI's sub-UI slot is cleared.
        if (this.EndGUI())
        {
            MainUI.SetSubUI(null);
        }
    }

    /// <summary>
    /// Handles the 0x230 reply. A null stream skips parsing but still unlocks input, so a failed
    /// request does not leave the buttons disabled.
    /// </summary>
    private void sc_cash_gift(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCCashGiftResult_0x230 result = JSProtoBuf.Serializer.Deserialize<SCCashGiftResult_0x230>(stream);
            // Green marks success and red marks each known failure. A result type not listed here
            // leaves the previous message and color unchanged.
            switch (result.result)
            {
                case SCCashGiftResult_0x230.ResultType.Ok:
                    this.strCode = string.Empty;
                    this.styleResult.normal.textColor = Color.green;
                    // The gift name from the reply is inserted into the success text, which tells
                    // the player to check their mailbox.
                    this.strResult = "成功领取【" + result.gift_name + "】，请去邮箱查收";
                    break;

                case SCCashGiftResult_0x230.ResultType.Not_Exist:
                    this.styleResult.normal.textColor = Color.red;
                    this.strResult = "没有这个礼品码";
                    break;

                case SCCashGiftResult_0x230.ResultType.Not_Exist_Friend:
                    this.styleResult.normal.textColor = Color.red;
                    this.strResult = "指定用户不存在";
                    break;

                case SCCashGiftResult_0x230.ResultType.Used:
                    this.styleResult.normal.textColor = Color.red;
                    this.strResult = "礼品码已被使用";
                    break;

                case SCCashGiftResult_0x230.ResultType.Used_By_Char:
                    this.styleResult.normal.textColor = Color.red;
                    this.strResult = "已经领过这个礼品";
                    break;

                case SCCashGiftResult_0x230.ResultType.Expire:
                    this.styleResult.normal.textColor = Color.red;
                    this.strResult = "礼品码已过期";
                    break;
            }
        }
        this.rmg.ToEnable();
        this.enable_button = true;
    }

    /// <summary>
    /// Input is unlocked before the null check, so a failed newbie request still frees the buttons.
    /// </summary>
    private void sc_newbie_gift(MemoryStream stream, object arg)
    {
        this.rmg.ToEnable();
        this.enable_button = true;
        if (stream == null)
        {
            return;
        }
        SCNewbieGift_0x32 response = JSProtoBuf.Serializer.Deserialize<SCNewbieGift_0x32>(stream);
        // Result 0 and result 1 both mark the character as holding the newbie gift and clear the
        // code. Result 1 shows the same string id (0x1ef) that OnGUI uses for an already-claimed
        // gift. Any other result changes nothing.
        if (response.result == 0)
        {
            Global.character_.newbie_gift = true;
            this.strCode = string.Empty;
            this.styleResult.normal.textColor = Color.green;
            this.strResult = load_str((uint) 0x1e6);
        }
        else if (response.result == 1)
        {
            Global.character_.newbie_gift = true;
            this.strCode = string.Empty;
            this.styleResult.normal.textColor = Color.green;
            this.strResult = load_str((uint) 0x1ef);
        }
    }

    /// <summary>
    /// Input is disabled while "ui_gift" loads. Show reads that same bundle name and calls
    /// EnableAll at its end.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        this.DisableAll();
        base.AddAsset("ui_gift");
        base.CollectingStart(false);
        this.StartLoading();
    }

    protected override void Show()
    {
        AssetBundle asset = BaseAsset.was.GetAsset("ui_gift");
        this.texTitle = asset.Load("ui_biaoti") as Texture2D;
        // This background is cleared again further down. The same texture is kept in
        // styleCodeField_Texture2D and drawn in its own larger rectangle.
        this.styleCodeField.normal.background = asset.Load("ui_duihuan_di2") as Texture2D;
        // The overflow values let the background extend beyond the text rectangle: 27 pixels
        // above, 5 below and 3 on each side.
        this.styleCodeField.overflow.top = 0x1b;
        this.styleCodeField.overflow.bottom = 5;
        this.styleCodeField.overflow.left = this.styleCodeField.overflow.right = 3;
        this.styleCodeField.alignment = TextAnchor.MiddleCenter;
        this.styleCodeField.wordWrap = false;
        this.styleCodeField.normal.textColor = new Color(1f, 1f, 0.4f);
        this.styleOtherNameField.normal.background = asset.Load("ui_duihuan_di3") as Texture2D;
        this.styleOtherNameField.overflow.left = 0x49;
        this.styleOtherNameField.overflow.right = 7;
        this.styleOtherNameField.overflow.top = 7;
        this.styleOtherNameField.overflow.bottom = 5;
        this.styleOtherNameField.alignment = TextAnchor.MiddleLeft;
        this.styleOtherNameField.normal.textColor = this.styleCodeField.normal.textColor;
        this.styleOtherNameField.wordWrap = false;
        this.styleResult.alignment = TextAnchor.MiddleCenter;
        this.styleResult.normal.textColor = Color.green;
        this.styleResult.fontSize = 0x16;
        this.styleOtherNameField.fontSize = 0x16;
        this.styleCodeField.fontSize = 0x16;
        // Without this line the code field would paint the texture a second time, stretched to the
        // text rectangle plus overflow, on top of the one drawn by DrawTexture.
        this.styleCodeField.normal.background = null;
        this.styleCodeField_Texture2D = asset.Load("ui_duihuan_di2") as Texture2D;
        this.stylePage[0] = new GUIStyle();
        this.stylePage[1] = new GUIStyle();
        this.stylePage[0].normal.background = asset.Load("button_duihuan_ben_normal") as Texture2D;
        this.stylePage[0].hover.background = asset.Load("button_duihuan_ben_hover") as Texture2D;
        this.stylePage[0].active.background = asset.Load("button_duihuan_ben_hover") as Texture2D;
        // The on* states reuse the hover texture, so the selected toggle keeps its highlighted
        // look while not hovered.
        this.stylePage[0].onActive.background = this.stylePage[0].active.background;
        this.stylePage[0].onHover.background = this.stylePage[0].active.background;
        this.stylePage[0].onNormal.background = this.stylePage[0].active.background;
        this.stylePage[1].normal.background = asset.Load("button_duihuan_qita_normal") as Texture2D;
        this.stylePage[1].hover.background = asset.Load("button_duihuan_qita_hover") as Texture2D;
        this.stylePage[1].active.background = asset.Load("button_duihuan_qita_hover") as Texture2D;
        this.stylePage[1].onActive.background = this.stylePage[1].active.background;
        this.stylePage[1].onHover.background = this.stylePage[1].active.background;
        this.stylePage[1].onNormal.background = this.stylePage[1].active.background;
        // Reopening the dialog clears any earlier code, nickname and result, and selects page 0.
        this.strCode = string.Empty;
        this.friendName = string.Empty;
        this.strResult = string.Empty;
        this.cashForFriend = 0;
        BaseAsset.lds.Hide();
        this.rmg.ToEnable();
        this.Visible();
        this.EnableAll();
    }
}
