/*
 * Shows temporary banners, each made of a background, an icon and a text section. Each banner
 * widens, holds and then narrows and fades according to the time left until it expires. Update
 * recomputes width and alpha and flags a banner finished once its time is up or its owning UI is
 * gone or hidden. Finished banners are removed on the next Update call, not in Draw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class AnimatedBannerMgr
{
    public void addFrameAnimation(BaseUI ui, float y, float alltime, Texture2D _icon, ScenarioSection _desc, Texture2D _di, TextAlignment align)
    {        
        // Uses the y-position constructor; the rect field of the banner stays at its default.
        AnimatedBanner mcb = new AnimatedBanner(ui, y, alltime, _icon, _desc, _di, align);       
        BannerList.Add(mcb);
    }

    public void Update()
    {       
        for (int i = 0; i < BannerList.Count; ++i)
        {
            if (BannerList[i].isFinished())
            {
                BannerList.RemoveAt(i);
                // Stepping the index back after RemoveAt keeps the next banner from being skipped.
                --i;
            }
            else
                BannerList[i].Update();
        }
    }

    public void Draw()
    {      
        foreach (AnimatedBanner i in BannerList)
        {
            i.draw();
        }
    }

    public void Clear()
    {
        BannerList.Clear();
    }

    List<AnimatedBanner> BannerList = new List<AnimatedBanner>();

    public class AnimatedBanner
    {
        private BaseUI m_ui;
        public Texture2D icon;
        DateTime reward_time = new DateTime();
        public ScenarioSection desc = new ScenarioSection();
        float times;
        float reward_width;
        float reward_alpha;
        Rect rt;
        Texture2D di;
        bool m_isFinished;
        float posy = 0;
        TextAlignment alignment = TextAlignment.Center;


        public AnimatedBanner(BaseUI ui, Rect _rt, float alltime, Texture2D _icon, ScenarioSection _desc, Texture2D _di, TextAlignment align)
        {
            m_ui = ui;
            desc = _desc;
            times = alltime;
            // The banner expires alltime seconds from construction.
            reward_time = System.DateTime.Now.AddSeconds(times);
            icon = _icon;
            di = _di;
            rt = _rt;
            alignment = align;

        }

        public AnimatedBanner(BaseUI ui, float y, float alltime, Texture2D _icon, ScenarioSection _desc, Texture2D _di, TextAlignment align)
        {
            m_ui = ui;
            desc = _desc;
            times = alltime;
            reward_time = System.DateTime.Now.AddSeconds(times);
            icon = _icon;
            di = _di;
            posy = y; 
            alignment = align;

        }

        public void Update()
        {

            // The phases are measured against 3 seconds of remaining time, whatever alltime is.
            if (reward_time < System.DateTime.Now)
            {
                reward_width = 0f;
                reward_alpha = 0f;
            }
            else
                if ((reward_time - System.DateTime.Now).TotalSeconds >= 2.9f)
                {
                    // For example, with 2.95 s left, v is 0.5, giving width 102 and alpha 0.5.
                    float v = 3 - (float)(reward_time - System.DateTime.Now).TotalSeconds;
                    v /= 0.1f;
                    reward_width = 204f * v;
                    reward_alpha = v;
                }
                else if ((reward_time - System.DateTime.Now).TotalSeconds >= 2.5)
                {
                    // With 2.7 s left, v = (0.3 - 0.1) / 0.4 = 0.5, so the width is 306.
                    float v = 3 - (float)(reward_time - System.DateTime.Now).TotalSeconds - 0.1f;
                    v /= 0.4f;
                    reward_width = 204f + 204 * v;
                    v = 3 - (float)(reward_time - System.DateTime.Now).TotalSeconds;
                    v /= 0.1f;
                    reward_alpha = v;
                }
                else if ((reward_time - System.DateTime.Now).TotalSeconds >= 0.5f)
                {
                    reward_width = 409f;
                    reward_alpha = 1.0f;
                }
                else
                {
                    // With 0.25 s left, v is 0.5, giving width 204.5 and alpha 0.5.
                    float v = (float)(reward_time - System.DateTime.Now).TotalSeconds;
                    v /= 0.5f;
                    reward_width = 409 * v;
                    reward_alpha = v;
                }

            // 如果就不存在了
            if (reward_time < System.DateTime.Now || m_ui == null || !m_ui.IsVisible())
            {
                m_isFinished = true;
            }
        }
        public bool isFinished()
        {
            return m_isFinished;
        }
        public void draw()
        {
            // The group's width tracks reward_width plus 100, while the background drawn inside is
            // always 409 wide.
            BaseUI.BeginGroup(BaseUI._rectCT(204, posy, reward_width + 100, 112));
            var clr = GUI.backgroundColor;
            // Alpha is applied through the GUI background colour and restored before the group
            // ends.
            GUI.backgroundColor = new Color(GUI.backgroundColor.r, GUI.backgroundColor.g, GUI.backgroundColor.b, reward_alpha);
            BaseUI.Box(BaseUI._rect(0, 0, 409, 112), di);

            BaseUI.Box(BaseUI._rect(60, 42, 30, 30), icon);
            // Left alignment gets an 800-wide text rect, and the other alignments get 250.
            switch (alignment)
            {
                case TextAlignment.Left:
                    desc.draw(BaseUI._rect(102, 50, 800, 20), BaseUI._textNLeft);
                    break;
                case TextAlignment.Right:
                    desc.draw_right(BaseUI._rect(102, 50, 250, 20), BaseUI._textNLeft);
                    break;
                case TextAlignment.Center:
                    desc.draw_center(BaseUI._rect(102, 50, 250, 20), BaseUI._textNLeft);
                    break;
            }
            GUI.backgroundColor = clr;
            BaseUI.EndGroup();
        }
    };

};
