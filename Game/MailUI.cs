/*
 * Runs the phone-layout mail screen with Unity immediate-mode GUI. Mails from the server are kept
 * newest first in m_mail_list. filter_mail rebuilds the filtered view m_shown_mail_list from it,
 * and the selection, delete and tooltip indices all point into that view. Show loads the textures,
 * resets the view state and asks for mails newer than lastmail_timestamp; sc_mailcheck merges the
 * reply by timestamp and refilters. Reading and single deletes change local state at once without
 * waiting for a reply, while sending, delete-all and taking attachments change it only in their
 * reply handlers. While m_writing_mail is set, Phone_OnGUI draws only the compose view.
 */
using System;
using System.Collections.Generic;
using System.IO;
using game.net.data.StoC;
using game.net.data.CtoS;
using UnityEngine;

public class MailUI : BaseUI
{
    /// <summary>
    /// Selected filter tab: 0 shows every mail, 1 shows non-personal mails, 2 shows personal mails
    /// (see filter_mail).
    /// </summary>
    private int current_mail_filter;
    /// <summary>
    /// Handle from ScrollControl.RegisterInfo that keys the mail-body scroll position in
    /// ScrollControl.infos, so the position persists between frames.
    /// </summary>
    private int mail_scrollid;
    /// <summary>
    /// Set while a mail-check request is pending and cleared in sc_mailcheck, so CheckMail cannot
    /// start a second one meanwhile.
    /// </summary>
    private bool bCheckingMail;

    public override void Start()
    {
        base.Start();
        // The handle must exist before draw_read_mail_phone indexes ScrollControl.infos with it.
        mail_scrollid = ScrollControl.RegisterInfo();
    }
    void Update()
    {
        // Advances the bubbles queued by sc_sendmail every frame; Phone_OnGUI draws them.
        m_bubble.Update();
    }
    private Vector2 scrollPos = Vector2.zero;
    /// <summary>
    /// Called when a bundle finishes loading; returns if the bundle is not found, otherwise gives
    /// the texture to every attachment in the full list that has that icon name and no texture yet.
    /// The loads are queued when a mail is selected in draw_single_mail_left_phone.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        AssetBundle asset = BaseAsset.was.GetAsset(AssetName);

        if (asset == null)
            return;
        for (int i = 0; i < m_mail_list.Count; i++)
        {
            for (int j = 0; j < m_mail_list[i].att.Count; j++)
            {
                if (m_mail_list[i].att[j].texIcon == null && m_mail_list[i].att[j].getIconName() == AssetName)
                {
                    m_mail_list[i].att[j].texIcon = BaseAsset.LoadTexture(AssetName);
                }
            }
        }
    }
    #region texture
    Texture2D m_texTitle = null;
    Texture2D m_texWriteTitle = null;

    Texture2D m_tex_item_taken_stamp = null;

    Texture2D m_tex_unread_icon = null;
    Texture2D m_tex_read_icon = null;
    Texture2D m_tex_sys_icon = null;
    Texture2D m_tex_sysread_icon = null;
    Texture2D m_tex_item_icon = null;
    Texture2D m_tex_noitem_icon = null;
    Texture2D m_tex_sys_read = null;
    Texture2D m_tex_sys_notread = null;
    Texture2D m_tex_normal_new = null;

    Texture2D m_tex_read_sender = null;
    Texture2D m_tex_read_title = null;
    Texture2D m_tex_write_sender = null;
    Texture2D m_tex_write_title = null;

    Texture2D m_tex_top_bar_word = null;

    Texture2D m_nomail_selected_indicator = null;
    #endregion

    GUIStyle m_style_bubble = new GUIStyle();
    GUIStyle m_style_content = new GUIStyle();

    //phone
    GUIStyle styleEmptySlot = new GUIStyle();
    GUIStyle styleMailSlot = new GUIStyle();
    GUIStyle[] styleFilter = new GUIStyle[3] { new GUIStyle(), new GUIStyle(), new GUIStyle() };
    GUIStyle m_style_att_icon = new GUIStyle();

    _ButtonStyle m_btn_browse_mail = new _ButtonStyle();
    _ButtonStyle m_btn_write_mail = new _ButtonStyle();
    _ButtonStyle m_btn_send_mail = new _ButtonStyle();
    _ButtonStyle m_btn_reply_mail = new _ButtonStyle();
    _ButtonStyle m_btn_take_att = new _ButtonStyle();
    _ButtonStyle m_btn_del_mail = new _ButtonStyle();
    _ButtonStyle m_btn_take_all = new _ButtonStyle();
    _ButtonStyle m_btn_del_all = new _ButtonStyle();

    private const int read_mail_rc_width = 284;

    /// <summary>
    /// Vertical position of the attachment slot row in the read pane.
    /// </summary>
    int gapy = 377;
    /// <summary>
    /// Browsing actions are allowed only while the UI is enabled and the compose view is closed.
    /// </summary>
    private bool MailBrowseEnable { get { return IsEnable() && !m_writing_mail; } }

    /// <summary>
    /// Client-side copy of one mail, built by create_mail_item. The full list and the filtered list
    /// hold the same objects, so a change made through one list shows in the other.
    /// </summary>
    class MailItem
    {
        public uint idmail;
        public uint type;
        public string sender = string.Empty;
        public string title = string.Empty;
        /// <summary>
        /// Seconds since the Unix epoch (create_mail_item converts it that way); sets the list
        /// order and feeds lastmail_timestamp.
        /// </summary>
        public uint timestamp;
        public ScenarioSection section_content = new ScenarioSection();
        public string time_str = string.Empty;
        public bool read;
        public bool att_taken;
        public List<_Treasure> att = new List<_Treasure>();//deliver when recv
        public bool issystem;
        /// <summary>
        /// 0 means the title fits. Otherwise it is the screen-scaled x position where "..." is
        /// drawn over the title.
        /// </summary>
        public int title_shorten_width;
        public int content_shorten_width;
        /// <summary>
        /// Set once the mark-read packet is sent, so the packet and the unread-count decrement
        /// happen only once for each mail.
        /// </summary>
        public bool mail_marking_read;
        public uint level;
    }
    /// <summary>
    /// Filtered view of m_mail_list; m_reading_mail_index, m_deleting_mail_index and tooltip
    /// strings all index this list.
    /// </summary>
    List<MailItem> m_shown_mail_list = new List<MailItem>();
    /// <summary>
    /// All known mails, kept in descending timestamp order by the insert in sc_mailcheck.
    /// </summary>
    List<MailItem> m_mail_list = new List<MailItem>();

    Vector2 m_mail_scrollpos = Vector2.zero;

    /// <summary>
    /// Index into m_shown_mail_list of the mail being deleted; -1 when none.
    /// </summary>
    int m_deleting_mail_index = -1;
    /// <summary>
    /// Index into m_shown_mail_list of the mail shown in the read pane; -1 means nothing is
    /// selected.
    /// </summary>
    int m_reading_mail_index = -1;

    /// <summary>
    /// Sent with each mail check so the server returns only newer mails. Raised to the newest
    /// timestamp received, and reset to the head of the list (or 0) after deletes.
    /// </summary>
    uint lastmail_timestamp;

    public MailUI()
        : base()
    {
    }

    /// <summary>
    /// Draws every row of the filtered list inside a scroll view whose content is 96 units per
    /// mail. For example, 7 mails give a content height of 672 against a 460-unit viewport, so the
    /// list scrolls.
    /// </summary>
    private void draw_mail_left_phone()
    {
        UnityEngine.GUI.skin.customStyles = _vertScroll1;
        float max_height = m_shown_mail_list.Count * 96;
        m_mail_scrollpos = GUIHacks.BeginScrollView(_rect(10, 5, 270, 460), m_mail_scrollpos,
            _rect(0, 0, 270, max_height), false, true, normalStyle, _vertScroll1[0]);
        m_mail_scrollpos.y = (int)m_mail_scrollpos.y;

        int start_index = (int)(m_mail_scrollpos.y / 96);

        for (int i = 0; i < m_shown_mail_list.Count; i++)
        {
            draw_single_mail_left_phone(i, 0);
        }
        GUIHacks.EndScrollView();
    }
    /// <summary>
    /// Draws one row at y = index * 96. The toggle selects the mail; selecting a different one
    /// marks it read if needed and queues its attachment icon bundles for AssetLoaded. While
    /// composing, a plain box drawn with the slot background replaces the toggle, so the selection
    /// cannot change.
    /// </summary>
    private void draw_single_mail_left_phone(int i, int start_index)
    {
        MailItem mail = m_shown_mail_list[i + start_index];
        {
            if (m_writing_mail == false)
            {
                // Toggle also returns true every frame for the row that is already selected; the
                // index comparison keeps the selection code from running again each frame.
                if (UnityEngine.GUI.Toggle(_rect_container(0, (i + start_index) * 96, 256, 96), i + start_index == m_reading_mail_index, string.Empty, styleMailSlot))
                {
                    if (MailBrowseEnable && i + start_index != m_reading_mail_index)
                    {
                        m_reading_mail_index = i + start_index;
                        m_writing_mail = false;
                        if (!m_shown_mail_list[m_reading_mail_index].read)
                            mark_mail_read(m_reading_mail_index);
                        if (m_shown_mail_list[m_reading_mail_index].att.Count > 0)
                        {
                            for (int j = 0; j < m_shown_mail_list[m_reading_mail_index].att.Count; j++)
                                AddAssetSub(m_shown_mail_list[m_reading_mail_index].att[j].getIconName());
                            StartLoadingSub();
                        }
                    }
                }
            }
            else
            {
                Box(_rect_container(0, (i + start_index) * 96, 256, 96), styleMailSlot.normal.background);
            }
            Texture2D texIcon = null;
            // Attachments decide the icon first: the item icon until they are taken, then the
            // empty icon. Without attachments, the three system types use the system read/unread
            // icons and all other types use the normal ones.
            if (mail.att.Count > 0)
            {
                texIcon = mail.att_taken ? m_tex_noitem_icon : m_tex_item_icon;
            }
            else
            {
                switch (mail.type)
                {
                    case (uint)SCCheckMailResult_0x212.MailType.syteme_duiyi:
                    case (uint)SCCheckMailResult_0x212.MailType.syteme_yaoqing:
                    case (uint)SCCheckMailResult_0x212.MailType.syteme_fengdi:
                        texIcon = mail.read ? m_tex_sysread_icon : m_tex_sys_icon;
                        break;
                    default:
                        texIcon = mail.read ? m_tex_read_icon : m_tex_unread_icon;
                        break;
                }
            }
            float yy = 17 + (i + start_index) * 96;
            Box(_rect_container(13, yy, 43, 43), texIcon);
            // System mails always get a read or unread badge under the icon; other mails get a
            // badge only while unread.
            if (mail.type == (uint)SCCheckMailResult_0x212.MailType.syteme_duiyi ||
                mail.type == (uint)SCCheckMailResult_0x212.MailType.syteme_fengdi ||
                mail.type == (uint)SCCheckMailResult_0x212.MailType.syteme_yaoqing)
            {
                Box(_rect_container(17, yy + 43, 35, 16), mail.read ? m_tex_sys_read : m_tex_sys_notread);
            }
            else if (mail.read == false)
            {
                Box(_rect_container(17, yy + 43, 43, 16), m_tex_normal_new);
            }
            Label(_rect_container(65, yy, 135, 18), mail.sender, _textNLeft, _clrGreen, 20);
            // When shortened, the whole title is still drawn and "..." is laid over it at
            // title_shorten_width / _screenScale. For example, at scale 2 with a 20 px dots width,
            // the shorten width is 310 - 20 = 290, so the dots start at x = 65 + 145 = 210.
            if (mail.title_shorten_width == 0)
            {
                Label(_rect_container(65, yy + 21, 160, 18), mail.title, _textNLeft, _clrYellow, 20);
            }
            else
            {
                float naming_box_width = 160;
                Label(_rect_container(65, yy + 21, 160, 18), mail.title, _textNLeft, _clrYellow, 20);
                Label(_rect_container(65 + mail.title_shorten_width / _screenScale, yy + 21, naming_box_width, 18), "...", _textNLeft, _clrYellow, 20);
            }
            // The preview is clipped to a group. When it is shortened, the group is only
            // content_shorten_width / _screenScale wide, which cuts the text, and "..." fills the
            // rest of the 178-unit width.
            if (mail.content_shorten_width == 0)
            {
                Rect cc = _rect_container(65, yy + 50, 178, 20);
                BeginGroup(cc);
                mail.section_content.draw(0, 0, cc.width, cc.height, _textNLeft);
                EndGroup();
            }
            else
            {
                float current_title_width_1 = 178 - mail.content_shorten_width / _screenScale;
                Rect cc = _rect_container(65, yy + 50, mail.content_shorten_width / _screenScale, 20);
                BeginGroup(cc);
                mail.section_content.draw(0, 0, cc.width, cc.height, _textNLeft);
                EndGroup();
                Label(_rect_container(65 + mail.content_shorten_width / _screenScale, yy + 50, current_title_width_1, 18), "...", _textNLeft, _clrCyan, 20);
            }
        }
    }
    /// <summary>
    /// Draws the read pane for the selected mail: sender, title, body, the attachment row and the
    /// action buttons. The buttons on offer depend on whether the mail is a system mail and whether
    /// its attachments are taken.
    /// </summary>
    private void draw_read_mail_phone()
    {
        UnityEngine.GUI.Box(_rect_container(215, 32, 200, 30), string.Empty, _boxnew6Style);
        UnityEngine.GUI.Box(_rect_container(215, 70, 200, 30), string.Empty, _boxnew6Style);
        UnityEngine.GUI.Box(_rect_container(33, 123, 491, 242), string.Empty, _boxnew6Style);
        Box(_rect_container(32, 34, 62, 24), m_tex_read_sender);
        Box(_rect_container(32, 73, 82, 24), m_tex_read_title);
        if (m_shown_mail_list.Count > 0 && m_reading_mail_index >= 0)
        {
            MailItem item = m_shown_mail_list[m_reading_mail_index];

            Label(_rect_container(235, 37, 184, 20), item.sender, _textNLeft, _clrGreen, 20);
            Label(_rect_container(235, 75, 184, 20), item.title, _textNLeft, _clrYellow, 20);

            Rect pos = _rect_container(48, 140, 491, 200);
            // Bodies taller than the 200-unit box scroll. The position is read from ScrollControl
            // before the view and written back after it, so it survives between frames. For
            // example, a body height of 350 gives 370 units of content.
            if (item.section_content.height > pos.height)
            {
                Rect clip = pos;
                Rect total = _rect(0, 0, pos.width, item.section_content.height + 20);
                scrollPos = ScrollControl.infos[mail_scrollid].scrollpos;
                scrollPos = GUIHacks.BeginScrollView(clip, scrollPos, total, false, true, new GUIStyle(), _vertScroll1[0], 20, 0, mail_scrollid);
                ScrollControl.infos[mail_scrollid].scrollpos = scrollPos;
                UnityEngine.Debug.Log(item.section_content.height);
                item.section_content.draw(0, 0, pos.width, pos.height, m_style_content);
                GUIHacks.EndScrollView();
            }
            else
            {
                item.section_content.draw(pos.x, pos.y, pos.width, pos.height, m_style_content);
            }
            // Ten slots are always drawn; the first att.Count slots get icons. Each icon carries
            // the tooltip "mail:<selected index>,<slot>", which drawTooltips parses.
            if (item.att.Count > 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    UnityEngine.GUI.Box(_rect_container(33 + i * 50, gapy, 36, 36), string.Empty, _icondiStyle);
                    if (i < item.att.Count)
                    {
                        Box(_rect_container(33 + i * 50, gapy, 36, 36), new GUIContent(string.Empty, "mail:" + m_reading_mail_index + "," + i), item.att[i].texIcon);
                    }
                }
                if (item.att_taken)
                    UnityEngine.GUI.DrawTexture(_rect_container(418, gapy, 104, 38), m_tex_item_taken_stamp);

                // The take button is offered only while the attachments are untaken. m_getting_att
                // blocks a second request until sc_getatt clears it.
                if (!item.att_taken && m_btn_take_att.Button(!item.att_taken, _rect_container(418, 419, 110, 40), string.Empty))
                {
                    if (!m_getting_att)
                    {
                        m_getting_att = true;
                        get_att(item);
                    }
                }
            }
            else
            {
                // Replies are offered only for mails without attachments that are not one of the
                // three system types. The reply fills the receiver with the sender and prefixes
                // the title with "Re:", then switches to the compose view.
                if (item.type != (uint)SCCheckMailResult_0x212.MailType.syteme_duiyi &&
                    item.type != (uint)SCCheckMailResult_0x212.MailType.syteme_fengdi &&
                    item.type != (uint)SCCheckMailResult_0x212.MailType.syteme_yaoqing)
                {
                    if (m_btn_reply_mail.Button(MailBrowseEnable, _rect_container(288, 419, 110, 40), string.Empty))
                    {
                        m_write_mail_receiver = item.sender;
                        m_write_mail_title = "Re:" + item.title;
                        m_write_mail_content = string.Empty;
                        m_writing_mail = true;
                        m_reply_mail = true;
                    }
                }
            }
            // The delete button uses the same spot as the take button, so it appears only when
            // nothing is left to take. A confirmed delete goes straight to mark_mail_del.
            if (item.att.Count == 0 || item.att_taken)
                if (m_btn_del_mail.Button(MailBrowseEnable, _rect_container(418, 419, 110, 40), string.Empty))
                {
                    m_deleting_mail_index = m_reading_mail_index;
                    if (m_shown_mail_list[m_deleting_mail_index].att.Count > 0 && !m_shown_mail_list[m_deleting_mail_index].att_taken)
                        GetMessageBox().setMessage(load_str(20095/* 警告 */), load_str(20376/* 有附件未领取，无法删除 */), null);
                    else
                        mark_mail_del(m_deleting_mail_index);
                }
        }
    }
    /// <summary>
    /// True from the send click until sc_sendmail runs; it disables the send button meanwhile.
    /// </summary>
    bool m_sending_mail = false;
    bool m_deleting_mail = false;
    /// <summary>
    /// Guards against overlapping attachment requests, both single and take-all.
    /// </summary>
    bool m_getting_att = false;
    /// <summary>
    /// While true, Phone_OnGUI draws only the compose view and browsing is disabled.
    /// </summary>
    bool m_writing_mail = false;
    bool m_reply_mail = false;
    string m_write_mail_receiver = string.Empty;
    string m_write_mail_title = string.Empty;
    string m_write_mail_content = string.Empty;

    /// <summary>
    /// Compose view. Receiver and title are limited to 20 characters each and have line breaks
    /// stripped to keep them single-line; the body is limited to 140 characters. Send is enabled
    /// only with a non-empty receiver and body and no send pending.
    /// </summary>
    private void draw_write_mail_phone()
    {
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, m_texWriteTitle))
            return;
        UnityEngine.GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));

        UnityEngine.GUI.Box(_rect_container(395, 126, 309, 43), string.Empty, _boxnew6Style);
        UnityEngine.GUI.Box(_rect_container(396, 176, 309, 43), string.Empty, _boxnew6Style);
        UnityEngine.GUI.Box(_rect_container(130, 236, 700, 332), string.Empty, _boxnew6Style);
        Box(_rect_container(213, 133, 100, 24), m_tex_write_sender);
        Box(_rect_container(213, 190, 124, 24), m_tex_write_title);

        // These assignments change the shared _textNLeft style object, so the colour and size stay
        // on it after this method returns.
        _textNLeft.normal.textColor = _clrGreen;
        _textNLeft.fontSize = 20;
        m_write_mail_receiver = UnityEngine.GUI.TextArea(_rect_container(400, 132, 250, 37), m_write_mail_receiver, 20, _textNLeft);
        m_write_mail_receiver = m_write_mail_receiver.Replace("\r", string.Empty);
        m_write_mail_receiver = m_write_mail_receiver.Replace("\n", string.Empty);

        _textNLeft.normal.textColor = _clrYellow;
        m_write_mail_title = UnityEngine.GUI.TextArea(_rect_container(400, 181, 250, 37), m_write_mail_title, 20, _textNLeft);
        m_write_mail_title = m_write_mail_title.Replace("\r", string.Empty);
        m_write_mail_title = m_write_mail_title.Replace("\n", string.Empty);


        m_style_content.normal.textColor = _clrCyan;
        m_style_content.fontSize = 22;
        m_write_mail_content = UnityEngine.GUI.TextArea(_rect_container(140, 246, 680, 300), m_write_mail_content, 140, m_style_content);

        if (m_btn_send_mail.Button(!m_sending_mail && m_write_mail_content.Length > 0 && m_write_mail_receiver.Length > 0, _rect_container(425, 573, 110, 40), string.Empty))
        {
            // The compose view closes as soon as the packet is sent; the typed fields remain until
            // sc_sendmail reports success.
            m_sending_mail = true;
            m_writing_mail = false;
            send_mail();
        }
        UnityEngine.GUI.EndGroup();
        // Closing the compose window returns to the list and keeps the drafts.
        if (EndGUI_PHONE2())
        {
            m_writing_mail = false;
        }
    }
    /// <summary>
    /// Message-box callback: re-enables the current UI, and on OK deletes the mail at
    /// m_deleting_mail_index.
    /// </summary>
    void ConfirmDelSingle(bool bOK, object[] objs)
    {
        BaseAsset.lds.GetCurUI().ToEnable();
        if (bOK)
            mark_mail_del(m_deleting_mail_index);
    }
    /// <summary>
    /// Callback for the delete-all confirmation raised in Phone_OnGUI; on OK it sends the request.
    /// </summary>
    void ConfirmDelAll(bool bOK, object[] objs)
    {
        BaseAsset.lds.GetCurUI().ToEnable();
        if (bOK)
            cs_del_all();
    }

    /// <summary>
    /// List screen: top bar with counts, filter tabs, the mail column padded to four slots, the
    /// read pane or a "none selected" image, and the write, take-all and delete-all buttons.
    /// </summary>
    protected override void Phone_OnGUI()
    {
        if (m_writing_mail)
        {
            draw_write_mail_phone();
            return;
        }
        if (!BeginGUI_PHONE(UIDepth_Sub, _bgStyle_phone, m_texTitle))
            return;
        UnityEngine.GUI.BeginGroup(_rect_beginGroup(0, 0, 960, 640));
        // paper background

        Label(_rect_container(11, 55, 937, 576), string.Empty, _boxnew2Style);

        int unreadNum = 0;
        // Unread mails are counted over the full list, so the top bar does not change with the
        // filter.
        for (int i = 0; i < m_mail_list.Count; i++)
        {
            if (!m_mail_list[i].read)
                unreadNum++;
        }
        DrawTopBar(m_tex_top_bar_word, format(545, m_mail_list.Count, unreadNum));
        BeginGroup(_rect_container(40, 77, 38, 360));
        for (int i = 0; i < 3; i++)
        {
            // Like the row toggles, a tab acts only when it differs from the current filter.
            // filter_mail then keeps the selected mail if it is still in the new view.
            if (UnityEngine.GUI.Toggle(_rect_container(0, 20 + i * 98, 38, 98), i == current_mail_filter, string.Empty, styleFilter[i]))
            {
                if (MailBrowseEnable && i != current_mail_filter)
                {
                    current_mail_filter = i;
                    filter_mail(current_mail_filter);
                }
            }
        }
        EndGroup();
        BeginGroup(_rect_container(74, 85, 277, 468));
        UnityEngine.GUI.Box(_rect_container(0, 0, 277, 468), string.Empty, _boxnew6Style);
        if (m_shown_mail_list.Count > 0)
        {
            draw_mail_left_phone();
        }
        // Pads the column with empty slots. For example, one mail leaves slots 1 to 3 drawn empty.
        if (m_shown_mail_list.Count < 4)
        {
            for (int i = m_shown_mail_list.Count; i < 4; i++)
            {
                UnityEngine.GUI.Box(_rect_container(12, 11 + i * 96, 256, 96), string.Empty, styleEmptySlot);
            }
        }
        EndGroup();

        BeginGroup(_rect_container(361, 80, 560, 478));
        UnityEngine.GUI.Box(_rect_container(0, 0, 560, 478), string.Empty, _boxnew11Style);

        if (m_reading_mail_index >= 0)
        {
            draw_read_mail_phone();
        }
        else
        {
            Box(_rect_container(158, 222, 212, 26), m_nomail_selected_indicator);
        }
        EndGroup();

        if (m_btn_write_mail.Button(MailBrowseEnable, _rect_container(566, 556, 130, 44), string.Empty))
        {
            m_writing_mail = true;
            m_reply_mail = false;
            m_write_mail_receiver = string.Empty;
            m_write_mail_title = string.Empty;
            m_write_mail_content = string.Empty;
        }
        if (m_btn_take_all.Button(MailBrowseEnable, _rect_container(91, 566, 110, 44), string.Empty))
        {
            cs_take_all();
        }
        if (m_btn_del_all.Button(MailBrowseEnable, _rect_container(219, 566, 110, 44), string.Empty))
        {
            // Delete-all goes through a confirmation box; ConfirmDelAll sends the request only on
            // OK.
            GetMessageBox().setMessage(load_str(20090/* 操作确认 */), get_string("del_all_mail_warning"), null, new delegate_OnOK(ConfirmDelAll), true);
        }

        UnityEngine.GUI.EndGroup();

        if (EndGUI_PHONE(true, false))
        {
            MainUI.SetSubUI(null);
        }

        m_bubble.Draw();

        UnityEngine.GUI.Button(_rectC(340, 240, 680, 480), new GUIContent(string.Empty, string.Empty), normalStyle);
    }

    BubbleManager m_bubble = new BubbleManager();

    #region send del get mail
    /// <summary>
    /// Disables the UI until sc_del_all answers. The reply lists the mails that were removed.
    /// </summary>
    private void cs_del_all()
    {
        Disable();
        CSMailDelAll_0x213 auu = new CSMailDelAll_0x213();

        RootUI.m_client.Send<CSMailDelAll_0x213>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_REMOVE_ALL, auu, sc_del_all);
    }
    /// <summary>
    /// Removes each reported mail by its (idmail, issystem) pair; the two reply lists are paired by
    /// position. It then clears the selection, takes lastmail_timestamp from the new head and
    /// refilters. Enable runs even when the stream is null or no ids come back.
    /// </summary>
    private void sc_del_all(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCMailDelAll_0x213 sc = JSProtoBuf.Serializer.Deserialize<SCMailDelAll_0x213>(stream);
            if (sc.idmails.Count > 0)
            {
                for (int i = 0; i < sc.idmails.Count; i++)
                {
                    for (int k = 0; k < m_mail_list.Count; k++)
                    {
                        if (m_mail_list[k].idmail == sc.idmails[i] && m_mail_list[k].issystem == sc.issystem[i])
                        {
                            m_mail_list.RemoveAt(k);
                            break;
                        }
                    }
                }
                m_reading_mail_index = -1;
                if (m_mail_list.Count == 0)
                    lastmail_timestamp = 0;
                else
                    lastmail_timestamp = m_mail_list[0].timestamp;
                filter_mail(current_mail_filter);
            }
        }
        Enable();
    }
    /// <summary>
    /// Parallel lists of the mails whose attachments were just granted; get_mail_all_att_ok marks
    /// them taken and clears both lists.
    /// </summary>
    List<uint> get_att_idmail = new List<uint>();
    List<bool> get_att_issystem = new List<bool>();
    /// <summary>
    /// Sends one request for the attachments of every mail. The UI stays disabled until the reply
    /// is handled.
    /// </summary>
    private void cs_take_all()
    {
        if (!m_getting_att)
        {
            Disable();
            m_getting_att = true;
            CSMailGetAllAtt_0x214 auu = new CSMailGetAllAtt_0x214();

            RootUI.m_client.Send<CSMailGetAllAtt_0x214>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_TAKE_PROGRAMME_ALL, auu, sc_take_all);
        }
    }
    /// <summary>
    /// A non-empty reply keeps the reply's id lists and shows the rewards; the UI is re-enabled
    /// later by get_mail_all_att_ok. An empty reply shows a warning and re-enables at once. A null
    /// stream only re-enables.
    /// </summary>
    private void sc_take_all(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCMailGetAllAtt_0x214 sc = JSProtoBuf.Serializer.Deserialize<SCMailGetAllAtt_0x214>(stream);
            if (sc.idmails.Count > 0)
            {
                get_att_idmail = sc.idmails;
                get_att_issystem = sc.issystem;
                get_att_ui(sc.treasures.bonuses);
            }
            else
            {
                GetMessageBox().setMessage(string.Empty, get_string("no_att_warning"), null);
                Enable();
            }
        }
        else
            Enable();
        m_getting_att = false;
    }
    /// <summary>
    /// Splits the rewards. Characters, artifacts and spirit skills are special; everything else
    /// goes to the battle result window, whose callback marks the mails taken. If there are no
    /// normal rewards, the callback runs right away. Spirit skills are upgraded here. Artifacts are
    /// added to the character, with a special popup, only when not already owned.
    /// </summary>
    private void get_att_ui(List<game.net.data.StoC.Treasure> bonuses)
    {
        List<game.net.data.StoC.Treasure> normal_bonus = new List<game.net.data.StoC.Treasure>();
        List<game.net.data.StoC.Treasure> special_bonus = new List<game.net.data.StoC.Treasure>();
        for (int i = 0; i < bonuses.Count; i++)
        {
            switch (bonuses[i].idtreasure_type)
            {
                case (uint)Treasure.TreasureType.TReasure_CharactrerType:
                case (uint)Treasure.TreasureType.TReasure_IdartifactType:
                case (uint)Treasure.TreasureType.TReasure_IdspiritType:
                    if (bonuses[i].idtreasure_type == (uint)Treasure.TreasureType.TReasure_IdspiritType)
                    {
                        Global.character_.spirit.upgradeSkill((uint)bonuses[i].param1);
                    }
                    special_bonus.Add(bonuses[i]);
                    break;
                default:
                    normal_bonus.Add(bonuses[i]);
                    break;
            }
        }
        if (normal_bonus.Count > 0)
        {
            BattleResultUI bru = BaseUI.GetBattleResultUI();
            bru.Set(string.Empty, normal_bonus, get_mail_all_att_ok);
            bru.m_bNotIgnoreGold = true;
            bru.MyLoading();
        }
        else
            get_mail_all_att_ok();

        if (special_bonus.Count > 0)
        {
            SpecialGetUI sgu = BaseUI.GetRootUI().GetComponent<SpecialGetUI>();
            if (sgu != null)
            {
                for (int i = 0; i < special_bonus.Count; i++)
                {
                    switch (special_bonus[i].idtreasure_type)
                    {
                        case (uint)Treasure.TreasureType.TReasure_CharactrerType:
                            sgu.ShowSPGet_General((uint)special_bonus[i].param0);
                            break;
                        case (uint)Treasure.TreasureType.TReasure_IdartifactType:
                            {
                                // The artifact template id is param0 cut to ushort, the type of
                                // the artifacts key.
                                ushort idtem = (ushort)special_bonus[i].param0;
                                if (!Global.character_.artifacts.ContainsKey(idtem))
                                {
                                    Database.Artifact artifact = new Database.Artifact(idtem);
                                    Global.character_.artifacts.Add(artifact.idartifact_template, artifact);
                                    sgu.ShowSPGet_Artifact(idtem);
                                }
                            }
                            break;
                        case (uint)Treasure.TreasureType.TReasure_IdspiritType:
                            sgu.ShowSPGet_SpiritSkill((uint)special_bonus[i].param1);
                            break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Marks each granted (idmail, issystem) pair as taken in the full list, which the shown list
    /// shares. It then clears the pending lists and the guard and re-enables the UI.
    /// </summary>
    private void get_mail_all_att_ok()
    {
        for (int i = 0; i < get_att_idmail.Count; i++)
        {
            for (int k = 0; k < m_mail_list.Count; k++)
            {
                if (m_mail_list[k].idmail == get_att_idmail[i] && m_mail_list[k].issystem == get_att_issystem[i])
                {
                    m_mail_list[k].att_taken = true;
                    break;
                }
            }
        }
        get_att_idmail.Clear();
        get_att_issystem.Clear();
        m_getting_att = false;
        EnableAll();
    }


    /// <summary>
    /// Parses tooltips of the form "mail:a,b" from the read pane. For example, "mail:2,1" is
    /// attachment 1 of shown mail 2. The listed kinds prepare their own tooltip, runes show
    /// strParam[0] plus param[1], and other kinds show desc plus param[1]. Any other tip hides the
    /// tooltip.
    /// </summary>
    public override void drawTooltips(string tip)
    {
        var tooltip = GetTooltipUI();
        if (tip.StartsWith("mail:"))
        {
            string[] strpos = tip.Substring(5).Split(",".ToCharArray());
            int pos1 = int.Parse(strpos[0]);
            int pos2 = int.Parse(strpos[1]);
            _Treasure att = m_shown_mail_list[pos1].att[pos2];
            switch (att.name)
            {
                case "general":
                case "skill":
                case "speciality":
                case "armytype":
                case "artifact":
                case "special_gem":
                case "spirit_skill":
                    att.PrepTooltip();
                    break;
                case "rune":
                    tooltip.ShowTooltipCommon2(att.strParam[0] + " +" + att.param[1], "mail", 200);
                    break;
                default:
                    tooltip.ShowTooltipCommon2(att.desc + " +" + att.param[1], "mail", 200);
                    break;
            }
        }
        else
            tooltip.HideTooltip(string.Empty);
    }
    /// <summary>
    /// Shows the loading overlay, disables all UI and queues the "ui_mail" bundle. InitResource
    /// reads that bundle from BaseAsset.was, so it has to be loaded before Show runs.
    /// </summary>
    public void MyLoading()
    {
        BaseAsset.lds.Visible_sub();
        DisableAll();

        AddAsset("ui_mail");
        CollectingStart(false);
        StartLoading();
    }
    #endregion
    #region 写邮件
    /// <summary>
    /// Sends the compose fields as one personal mail; the result arrives in sc_sendmail.
    /// </summary>
    private void send_mail()
    {
        CSMailSendPersonal_0x208 auu = new CSMailSendPersonal_0x208();
        auu.recvr_name = m_write_mail_receiver;
        auu.title = m_write_mail_title;
        auu.content = m_write_mail_content;

        RootUI.m_client.Send<CSMailSendPersonal_0x208>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_SEND_PERSONAL_MAIL, auu, sc_sendmail);
    }
    /// <summary>
    /// Shows the result as a 300-wide bubble centred horizontally at y 317 for 2 seconds: red for
    /// the three refusals, green for success, which also closes the compose view and clears the
    /// body. Other results show nothing. m_sending_mail is cleared in every case, including a null
    /// stream.
    /// </summary>
    private void sc_sendmail(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            m_style_bubble.fontSize = 20;
            SCSendMailResult_0x208 sc = JSProtoBuf.Serializer.Deserialize<SCSendMailResult_0x208>(stream);
            switch (sc.result)
            {
                case SCSendMailResult_0x208.ResultType.FriendOnly:
                    GUIContent guic = new GUIContent(load_str( 20377));
                    m_style_bubble.normal.textColor = Color.red;
                    m_bubble.AddBubble(guic, m_style_bubble, _rect(Screen.width / 2 - 150, 317, 300, 24), new Vector2((Screen.width / 2 - 150) * _screenScale, 317 * _screenScale), new Color(1.0f, 0, 0, 0), 2.0f);
                    break;
                case SCSendMailResult_0x208.ResultType.BlackListed:
                    GUIContent guic2 = new GUIContent(load_str( 21408));
                    m_style_bubble.normal.textColor = Color.red;
                    m_bubble.AddBubble(guic2, m_style_bubble, _rect(Screen.width / 2 - 150, 317, 300, 24), new Vector2((Screen.width / 2 - 150) * _screenScale, 317 * _screenScale), new Color(1.0f, 0, 0, 0), 2.0f);
                    break;
                case SCSendMailResult_0x208.ResultType.HavntLevelLimit:
                    GUIContent guic3 = new GUIContent(load_str( 21409));
                    m_style_bubble.normal.textColor = Color.red;
                    m_bubble.AddBubble(guic3, m_style_bubble, _rect(Screen.width / 2 - 150, 317, 300, 24), new Vector2((Screen.width / 2 - 150) * _screenScale, 317 * _screenScale), new Color(1.0f, 0, 0, 0), 2.0f);
                    break;
                case SCSendMailResult_0x208.ResultType.Success:
                    GUIContent guic1 = new GUIContent(load_str( 20378));
                    m_style_bubble.normal.textColor = Color.green;
                    m_bubble.AddBubble(guic1, m_style_bubble, _rect(Screen.width / 2 - 150, 317, 300, 24), new Vector2((Screen.width / 2 - 150) * _screenScale, 317 * _screenScale), new Color(0.0f, 1, 0, 0), 2.0f);
                    m_writing_mail = false;
                    m_write_mail_content = string.Empty;
                    break;
            }
        }
        m_sending_mail = false;
    }
    #endregion
    #region 查邮件
    /// <summary>
    /// Starts a check only when the screen is visible and no check is already pending.
    /// </summary>
    public void CheckMail()
    {
        if (IsVisible() && !bCheckingMail)
        {
            cs_mailcheck();
        }
    }
    /// <summary>
    /// Incremental check: sends the newest timestamp seen so far and shows the sub loading overlay,
    /// which sc_mailcheck hides.
    /// </summary>
    void cs_mailcheck()
    {
        bCheckingMail = true;
        BaseAsset.lds.Visible_sub();
        CSMailCheck_0x212 auu = new CSMailCheck_0x212();
        auu.last_timestamp = lastmail_timestamp;
        RootUI.m_client.Send<CSMailCheck_0x212>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_GETLIST_IND, auu, sc_mailcheck);
    }
    /// <summary>
    /// Inserts each new mail before the first mail with an equal or older timestamp, which keeps
    /// the list newest first. For example, [500, 300] plus 400 gives [500, 400, 300], and 100 is
    /// appended. The overlay, enable state and check flag are reset even when the stream is null.
    /// </summary>
    void sc_mailcheck(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCCheckMailResult_0x212 sc = JSProtoBuf.Serializer.Deserialize<SCCheckMailResult_0x212>(stream);
            for (int i = 0; i < sc.mail.Count; i++)
            {
                MailItem mail = create_mail_item(sc.mail[i]);
                if (mail != null)
                {
                    if (mail.timestamp > lastmail_timestamp)
                        lastmail_timestamp = mail.timestamp;
                    bool inserted = false;
                    int m = 0;
                    for (m = 0; m < m_mail_list.Count; m++)
                    {
                        if (mail.timestamp >= m_mail_list[m].timestamp)
                        {
                            m_mail_list.Insert(m, mail);
                            inserted = true;
                            break;
                        }
                    }
                    if (!inserted)
                        m_mail_list.Add(mail);
                }
            }
            filter_mail(current_mail_filter);
        }
        BaseAsset.lds.Hide();
        rmg.ToEnable();
        bCheckingMail = false;
    }
    /// <summary>
    /// Converts a server mail. Type 1 builds the sender one character at a time through
    /// DisplayableChar, types 2 to 4 use fixed localized names, and any other type leaves the
    /// sender empty. An empty or null title gets the blank-title string.
    /// </summary>
    MailItem create_mail_item(game.net.data.StoC.SCCheckMailResult_0x212.Mail mail)
    {
        MailItem item = new MailItem();
        item.idmail = mail.id;
        item.type = mail.type;
        switch (item.type)
        {
            case 1:
                item.sender = string.Empty;
                for (int i = 0; i < mail.sender.Length; i++)
                {
                    item.sender += DisplayableChar(mail.sender[i]);
                }
                break;
            case 2:
                item.sender = load_str(20379);
                break;
            case 3:
                item.sender = load_str(20380);
                break;
            case 4:
                item.sender = load_str(20381);
                break;
        }
        item.title = mail.title;
        if (item.title == null || item.title.Length == 0)
            item.title = get_string("blank_mail_title");
        item.timestamp = mail.timestamp;
        // Content is laid out for a 475-unit width scaled to the screen; this sets
        // section_content's height and width, which the read pane and the shortening test use.
        item.section_content.setParams((int)(475 * _screenScale), 500, 20);
        item.section_content.makes_string(mail.content, m_style_content);
        // The Unix epoch is converted to local time before adding the seconds. Month and day are
        // unpadded, while hour and minute are padded, so hour 9 and minute 7 show as 09:07.
        DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime();
        time = time.AddSeconds((double)mail.timestamp);
        item.time_str = time.Year + "/" + time.Month + "/" + time.Day + " " + ((time.Hour < 10) ? "0" : string.Empty) + time.Hour + ":" + ((time.Minute < 10) ? "0" : string.Empty) + time.Minute;
        item.read = mail.read;
        item.att_taken = mail.taken;
        item.issystem = mail.issytem;
        item.level = mail.level;
        for (int i = 0; i < mail.attach.Count; i++)
        {
            _Treasure att = new _Treasure();
            att.make((byte)mail.attach[i].type, mail.attach[i].param0, mail.attach[i].param1);
            item.att.Add(att);
        }

        // Word wrap is turned off so CalcSize measures single-line widths. Titles wider than 155
        // scaled units are cut at 155 * scale minus the width of "...". For example, at scale 1
        // with 15 px dots, the dots start at 140.
        _textNLeft.wordWrap = false;
        Vector2 sender_size = _textNLeft.CalcSize(new GUIContent(item.sender));
        Vector2 title_size = _textNLeft.CalcSize(new GUIContent(item.title));
        float dots_width_1 = _textNLeft.CalcSize(new GUIContent("...")).x;
        if (title_size.x > 155 * _screenScale)
        {
            item.title_shorten_width = (int)(155 * _screenScale - dots_width_1);
        }
        if (item.section_content.width > 155 * _screenScale)
        {
            item.content_shorten_width = (int)(155 * _screenScale - dots_width_1);
        }
        return item;
    }
    /// <summary>
    /// Requests the attachments of one mail by (idmail, issystem); the answer goes to sc_getatt.
    /// </summary>
    private void get_att(MailItem m)
    {
        CSMailGetAttachment_0x209 auu = new CSMailGetAttachment_0x209();
        auu.issystem = m.issystem;
        auu.idmail = m.idmail;

        RootUI.m_client.Send<CSMailGetAttachment_0x209>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_TORECEIVE_ATTACHMENT_IND, auu, sc_getatt);
    }
    /// <summary>
    /// On success, replaces the pending lists with this one mail and shows its rewards through
    /// get_att_ui. The guard is cleared whatever the outcome.
    /// </summary>
    private void sc_getatt(MemoryStream stream, object arg)
    {
        if (stream != null)
        {
            SCMailGetAttachment_0x209 sc = JSProtoBuf.Serializer.Deserialize<SCMailGetAttachment_0x209>(stream);
            if (sc.result)
            {
                get_att_idmail.Clear();
                get_att_issystem.Clear();
                get_att_idmail.Add(sc.idmail);
                get_att_issystem.Add(sc.issystem);
                get_att_ui(sc.treasures.bonuses);
            }
        }
        m_getting_att = false;
    }
    /// <summary>
    /// Takes an index into the shown list. It sends the mark-read packet without a reply handler,
    /// sets read locally at once, and lowers the global unread count by one.
    /// </summary>
    void mark_mail_read(int index)
    {
        MailItem mailItem = m_shown_mail_list[index];
        if (mailItem.mail_marking_read)
            return;
        mailItem.mail_marking_read = true;
        CSMailMarkRead_0x210 auu = new CSMailMarkRead_0x210();
        auu.idmail = mailItem.idmail;
        auu.issystem = mailItem.issystem;
        RootUI.m_client.Send<CSMailMarkRead_0x210>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_READ_IND, auu, null);
        mailItem.read = true;
        Global.character_.UnreadMailNum = Global.character_.UnreadMailNum - 1;
    }
    /// <summary>
    /// Sends the delete without waiting for a reply and removes the mail locally right away: first
    /// from the shown list by index, then the match on idmail and issystem from the full list.
    /// </summary>
    void mark_mail_del(int index)
    {
        CSMailMarkDel_0x211 auu = new CSMailMarkDel_0x211();
        auu.idmail = m_shown_mail_list[index].idmail;
        auu.issystem = m_shown_mail_list[index].issystem;
        RootUI.m_client.Send<CSMailMarkDel_0x211>((ushort)TopNetCommand.NET_PACKET_S2C_MAL_REMOVE_IND, auu, null);
        m_shown_mail_list.RemoveAt(index);
        for (int i = 0; i < m_mail_list.Count; i++)
        {
            if (m_mail_list[i].idmail == auu.idmail && m_mail_list[i].issystem == auu.issystem)
            {
                m_mail_list.RemoveAt(i);
                break;
            }
        }
        // The selection is cleared because removal shifts the shown indices. lastmail_timestamp
        // drops to the head of the list; for example, deleting the head at 500 with 400 next makes
        // the next check ask for mails after 400.
        m_reading_mail_index = -1;
        if (m_mail_list.Count == 0)
            lastmail_timestamp = 0;
        else
            lastmail_timestamp = m_mail_list[0].timestamp;
    }
    #endregion

    /// <summary>
    /// Drops every mail and all compose and request state. lastmail_timestamp returns to 0, so the
    /// next check sends 0.
    /// </summary>
    public void ResetMailList()
    {
        m_mail_list.Clear();
        m_shown_mail_list.Clear();
        lastmail_timestamp = 0;

        get_att_idmail.Clear();
        get_att_issystem.Clear();

        m_reading_mail_index = -1;
        m_mail_scrollpos = Vector2.zero;
        m_write_mail_receiver = string.Empty;
        m_write_mail_title = string.Empty;
        m_write_mail_content = string.Empty;
        m_sending_mail = false;
        m_deleting_mail = false;
        m_getting_att = false;
        m_writing_mail = false;
        m_reply_mail = false;
    }
    #region anoying stuffs
    /// <summary>
    /// Loads the textures, enables the screen, resets the filter, selection, compose and scroll
    /// state, and sends a mail check.
    /// </summary>
    protected override void Show()
    {
        InitResource();
        Visible();
        EnableAll();
        current_mail_filter = 0;
        m_writing_mail = false;
        m_mail_scrollpos.x = m_mail_scrollpos.y = 0;
        cs_mailcheck();
        m_reading_mail_index = -1;
        m_sending_mail = m_deleting_mail = false;
    }

    /// <summary>
    /// Reads every texture and button image from the already loaded "ui_mail" bundle. For the
    /// toggle styles, the hover image is used for every "on" state, so the selected slot or tab
    /// stays highlighted.
    /// </summary>
    private void InitResource()
    {
        #region style
        m_style_bubble.alignment = TextAnchor.MiddleCenter;
        m_style_bubble.fontSize = 20;
        #endregion
        #region assetload
        AssetBundle asset = BaseAsset.was.GetAsset("ui_mail");
        m_texTitle = asset.Load("ui_biaoti") as Texture2D; m_tex_item_taken_stamp = asset.Load("ui_yiling") as Texture2D; m_texWriteTitle = asset.Load("ui_biaoti2") as Texture2D;
        styleEmptySlot.normal.background = asset.Load("ui_youjian_bar3") as Texture2D;
        styleMailSlot.normal.background = asset.Load("ui_youjian_bar1") as Texture2D;
        styleMailSlot.active.background = asset.Load("ui_youjian_bar2") as Texture2D; styleMailSlot.hover.background = asset.Load("ui_youjian_bar2") as Texture2D; styleMailSlot.onNormal.background = asset.Load("ui_youjian_bar2") as Texture2D; styleMailSlot.onHover.background = asset.Load("ui_youjian_bar2") as Texture2D; styleMailSlot.onActive.background = asset.Load("ui_youjian_bar2") as Texture2D;
        m_tex_unread_icon = asset.Load("ui_youjian_icon14") as Texture2D; m_tex_read_icon = asset.Load("ui_youjian_icon16") as Texture2D; m_tex_sys_icon = asset.Load("ui_youjian_icon12") as Texture2D; m_tex_sysread_icon = asset.Load("ui_youjian_icon10") as Texture2D; m_tex_item_icon = asset.Load("ui_youjian_icon8") as Texture2D; m_tex_noitem_icon = asset.Load("ui_youjian_icon9") as Texture2D;
        m_btn_browse_mail.make(asset, "button_chakanyoujian"); m_btn_write_mail.make(asset, "button_zhuanxieyoujian"); m_btn_send_mail.make(asset, "button_fasong"); m_btn_reply_mail.make(asset, "button_huifu"); m_btn_take_att.make(asset, "button_lingqu"); m_btn_del_mail.make(asset, "button_shanchu");
        m_tex_read_sender = asset.Load("ui_wenzi3") as Texture2D; m_tex_read_title = asset.Load("ui_wenzi4") as Texture2D;
        m_tex_write_sender = asset.Load("ui_wenzi") as Texture2D; m_tex_write_title = asset.Load("ui_wenzi2") as Texture2D;
        m_tex_sys_read = asset.Load("ui_youjian_icon11") as Texture2D; m_tex_sys_notread = asset.Load("ui_youjian_icon13") as Texture2D; m_tex_normal_new = asset.Load("ui_youjian_icon15") as Texture2D;
        m_tex_top_bar_word = asset.Load("ui_youjian_bar") as Texture2D;
        m_nomail_selected_indicator = asset.Load("ui_zi") as Texture2D;
        m_btn_take_all.make(asset, "button_yijian"); m_btn_del_all.make(asset, "button_qingkong");
        styleFilter[0].normal.background = asset.Load("button_quanbu_normal") as Texture2D;
        styleFilter[0].hover.background = asset.Load("button_quanbu_hover") as Texture2D;
        styleFilter[0].active.background = asset.Load("button_quanbu_hover") as Texture2D;
        styleFilter[0].onHover.background = asset.Load("button_quanbu_hover") as Texture2D;
        styleFilter[0].onNormal.background = asset.Load("button_quanbu_hover") as Texture2D;
        styleFilter[0].onActive.background = asset.Load("button_quanbu_hover") as Texture2D;
        styleFilter[1].normal.background = asset.Load("button_xitong_normal") as Texture2D;
        styleFilter[1].hover.background = asset.Load("button_xitong_hover") as Texture2D;
        styleFilter[1].active.background = asset.Load("button_xitong_hover") as Texture2D;
        styleFilter[1].onHover.background = asset.Load("button_xitong_hover") as Texture2D;
        styleFilter[1].onNormal.background = asset.Load("button_xitong_hover") as Texture2D;
        styleFilter[1].onActive.background = asset.Load("button_xitong_hover") as Texture2D;
        styleFilter[2].normal.background = asset.Load("button_haoyou_normal") as Texture2D;
        styleFilter[2].hover.background = asset.Load("button_haoyou_hover") as Texture2D;
        styleFilter[2].active.background = asset.Load("button_haoyou_hover") as Texture2D;
        styleFilter[2].onHover.background = asset.Load("button_haoyou_hover") as Texture2D;
        styleFilter[2].onNormal.background = asset.Load("button_haoyou_hover") as Texture2D;
        styleFilter[2].onActive.background = asset.Load("button_haoyou_hover") as Texture2D;
        m_style_content.alignment = TextAnchor.UpperLeft;
        m_style_content.wordWrap = true;
        m_style_content.normal.textColor = _clrCyan;
        #endregion
    }

    /// <summary>
    /// Remembers the idmail of the selected mail, rebuilds the view for the filter, and reselects
    /// the first shown mail with that idmail, or none if it is gone. A filter value other than 0, 1
    /// or 2 leaves the view empty.
    /// </summary>
    private void filter_mail(int filter)
    {
        uint reading_idmail = 0;
        if (m_reading_mail_index >= 0)
            reading_idmail = m_shown_mail_list[m_reading_mail_index].idmail;

        m_shown_mail_list.Clear();
        switch (filter)
        {
            case 0:
                m_shown_mail_list.AddRange(m_mail_list);
                break;
            case 1:
                for (int i = 0; i < m_mail_list.Count; i++)
                {
                    // Filter 1 keeps every type except personal mail; filter 2 keeps only personal
                    // mail.
                    if (m_mail_list[i].type != (uint)SCCheckMailResult_0x212.MailType.personall)
                        m_shown_mail_list.Add(m_mail_list[i]);
                }
                break;
            case 2:
                for (int i = 0; i < m_mail_list.Count; i++)
                {
                    if (m_mail_list[i].type == (uint)SCCheckMailResult_0x212.MailType.personall)
                        m_shown_mail_list.Add(m_mail_list[i]);
                }
                break;
        }
        if (m_reading_mail_index >= 0)
        {
            m_reading_mail_index = -1;
            for (int i = 0; i < m_shown_mail_list.Count; i++)
            {
                if (m_shown_mail_list[i].idmail == reading_idmail)
                {
                    m_reading_mail_index = i;
                    break;
                }
            }
        }
    }
    #endregion
}
