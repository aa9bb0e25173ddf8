/*
 * Runs a list of frame-based animations and caches their frame texture sets, so several animations
 * can share one loaded set. The cache key combines the bundle instance, base name and frame count.
 * Add loads or reuses the frames, then chooses plain frame cycling, pulsing alpha or
 * back-and-forth movement from clrTime and moveStep. The returned id is the list index used by
 * change_rect, change_pos and reset. Callers run update and then draw, with draw inside OnGUI; all
 * timing uses DateTime.Now measured from creation or reset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace AnimMaps
{
    public class AnimMapsMgr
    {
        public delegate void anim_end();
        public delegate bool draw_check();

        /// <summary>
        /// Frame sets shared between animations, keyed by get_anim_maps_id.
        /// </summary>
        Dictionary<string, AnimMaps> m_AnimMaps = new Dictionary<string, AnimMaps>();
        /// <summary>
        /// Ids handed out are indexes into this list; nothing in this class removes entries, so ids
        /// stay valid.
        /// </summary>
        List<AnimBase> m_AnimPos = new List<AnimBase>();

        public int Add(AssetBundle bundle, string anim_maps, int number, double time_step, Rect abs_pos, draw_check check, anim_end loop, bool screen_scale, float clrTime)
        {
            return Add(bundle, anim_maps, number, time_step, abs_pos, check, loop, screen_scale, clrTime, new Vector2(0, 0));
        }

        public int Add(AssetBundle bundle, string anim_maps, int number, double time_step, Rect abs_pos, draw_check check, anim_end loop, bool screen_scale, float clrTime, Vector2 moveStep)
        {
            // Stays -1 when the frames cannot be loaded; passing -1 to change_rect, change_pos or
            // reset would throw.
            int id = -1;
            // For example, bundle instance 1234, name "fire" and 4 frames give the key
            // "1234_fire_4".
            string key = get_anim_maps_id(bundle, anim_maps, number);
            if (m_AnimMaps.ContainsKey(key))
            {
                id = add_anim_pos(key, time_step, abs_pos, check, loop, screen_scale, clrTime, moveStep);
            }
            else
            {
                AnimMaps maps = new AnimMaps();
                // A set is cached only after it loads successfully, so a failed load is tried
                // again on the next Add.
                if (maps.init(bundle, anim_maps, number))
                {
                    m_AnimMaps.Add(key, maps);
                    id = add_anim_pos(key, time_step, abs_pos, check, loop, screen_scale, clrTime, moveStep);
                }
            }
            return id;
        }

        public int Add(AssetBundle bundle, string anim_maps, int number, double time_step, Rect abs_pos, draw_check check, anim_end loop)
        {
            return Add(bundle, anim_maps, number, time_step, abs_pos, check, loop, false, 0f, new Vector2(0, 0));
        }

        public int Add(AssetBundle bundle, string anim_maps, int number, double time_step, Rect abs_pos, draw_check check)
        {
            return Add(bundle, anim_maps, number, time_step, abs_pos, check, null, false, 0f, new Vector2(0, 0));
        }

        public int Add_Special_Scroll(AssetBundle res, string base_texture, int border, double time_step, int frames, Rect position, double alpha_hold_time, draw_check check, anim_end end)
        {
            int id = -1;
            scroll_anim anim = new scroll_anim();
            // scroll_anim.init either returns true or throws, so this yields a valid index or
            // propagates the exception.
            if (anim.init(res, base_texture, border, time_step, frames, position, alpha_hold_time, check, end))
            {
                m_AnimPos.Add(anim);
                id = m_AnimPos.Count - 1;
            }
            return id;
        }

        public void change_rect(int id, Rect rect)
        {
            m_AnimPos[id].change_rect(rect);
        }

        public void change_pos(int id, float x, float y)
        {
            m_AnimPos[id].change_pos(x, y);
        }

        public void reset(int id)
        {
            m_AnimPos[id].reset();
        }

        public void update()
        {
            foreach (AnimBase anim in m_AnimPos)
            {
                anim.update();
            }
        }

        public void draw()
        {
            foreach (AnimBase anim in m_AnimPos)
            {
                anim.draw();
            }
        }

        protected string get_anim_maps_id(AssetBundle bundle, string anim_maps, int number)
        {
            return bundle.GetInstanceID().ToString() + "_" + anim_maps + "_" + number.ToString();
        }

        protected int add_anim_pos(string anim_maps_id, double time_step, Rect abs_pos, draw_check check, anim_end loop, bool screen_scale, float clrTime, Vector2 moveStep)
        {
            // A zero clrTime gives plain cycling. A non-zero clrTime with a zero moveStep gives an
            // alpha pulse with that period. Both non-zero give movement, with clrTime as the
            // movement period.
            if (clrTime == 0f)
            {
                AnimPos pos = new AnimPos();
                pos.init(time_step, abs_pos, m_AnimMaps[anim_maps_id], check, loop, screen_scale);
                m_AnimPos.Add(pos);
            }
            else if (moveStep.x == 0f && moveStep.y == 0f)
            {
                AnimLight light = new AnimLight();
                light.init(time_step, abs_pos, m_AnimMaps[anim_maps_id], check, loop, screen_scale, clrTime);
                m_AnimPos.Add(light);
            }
            else
            {
                AnimPos2 move = new AnimPos2();
                move.init(time_step, abs_pos, m_AnimMaps[anim_maps_id], check, loop, screen_scale, clrTime, moveStep);
                m_AnimPos.Add(move);
            }
            // The index of the entry just appended is its id.
            return m_AnimPos.Count - 1;
        }

        /// <summary>
        /// 一组动画贴图
        /// </summary>
        class AnimMaps
        {
            List<Texture2D> m_AnimMapsList = new List<Texture2D>();

            public bool init(AssetBundle bundle, string anim_maps, int number)
            {
                bool ok = false;
                // A count of 1 loads the base name itself, while larger counts load numbered
                // names: "fire" with 3 loads fire1, fire2 and fire3. A count of zero or less
                // returns false with no textures.
                if (number == 1)
                {
                    m_AnimMapsList.Clear();
                    Texture2D tex = bundle.Load(anim_maps) as Texture2D;
                    if (tex != null)
                    {
                        m_AnimMapsList.Add(tex);
                        ok = true;
                    }
                    else
                        ok = false;
                }
                else if (number > 1)
                {
                    m_AnimMapsList.Clear();
                    for (int i = 1; i <= number; ++i)
                    {
                        Texture2D tex = bundle.Load(anim_maps + i.ToString()) as Texture2D;
                        if (tex != null)
                        {
                            m_AnimMapsList.Add(tex);
                            ok = true;
                        }
                        else
                        {
                            // The first missing frame aborts with false; frames already added stay
                            // in this object, but the caller does not cache it.
                            ok = false;
                            break;
                        }
                    }
                }
                return ok;
            }

            /// <summary>
            /// draw scales the texture with DrawTexture. draw2 uses a label with the shared
            /// normalStyle, so it picks up the GUI.backgroundColor tint, and it clears the style
            /// background afterwards for other users.
            /// </summary>
            public virtual void draw(Rect rect, int index)
            {
                GUI.DrawTexture(rect, m_AnimMapsList[index]);
            }

            public virtual void draw2(Rect rect, int index)
            {
                BaseUI.normalStyle.normal.background = m_AnimMapsList[index];
                GUI.Label(rect, string.Empty, BaseUI.normalStyle);
                BaseUI.normalStyle.normal.background = null;
            }

            public int get_max_index()
            {
                // Returns -1 when no frames are loaded.
                return m_AnimMapsList.Count - 1;
            }
        }

        abstract class AnimBase
        {
            /// <summary>
            /// Stamped when the object is created; reset restamps it.
            /// </summary>
            protected DateTime m_start_time = DateTime.Now;

            public abstract void update();
            public abstract void draw();
            public abstract void reset();
            public abstract void change_rect(Rect abs_pos);
            public abstract void change_pos(float x, float y);
        }

        class AnimPos : AnimBase
        {
            protected double m_time_step;
            protected AnimMaps m_anim_maps;
            protected anim_end m_loop_anim;
            protected draw_check m_check;
            protected bool m_bScreenScale;
            protected Rect m_draw_pos = new Rect();
            /// <summary>
            /// -1 means not initialised, and update and draw do nothing in that state.
            /// </summary>
            protected int m_map_index = -1;

            public void init(double time_step, Rect abs_pos, AnimMaps anim_maps, draw_check check, anim_end loop, bool screen_scale)
            {
                m_time_step = time_step;
                m_draw_pos = abs_pos;
                m_map_index = 0;
                m_anim_maps = anim_maps;
                m_check = check;
                m_loop_anim = loop;
                m_bScreenScale = screen_scale;
            }

            public override void update()
            {
                if (m_map_index == -1)
                    return;

                TimeSpan elapsed = DateTime.Now - m_start_time;
                int count = m_anim_maps.get_max_index() + 1;
                // For example, with a 0.1 s step, 4 frames and 0.55 s elapsed, the frame is 5 % 4
                // = 1.
                m_map_index = (int)(elapsed.TotalSeconds / m_time_step) % count;
                // With a loop callback, once a full cycle has passed (0.4 s in that example), the
                // frame is pinned to the last one and the callback fires on every update until
                // reset. Without a callback, the animation cycles forever.
                if (m_loop_anim != null && elapsed.TotalSeconds > m_time_step * count)
                {
                    m_map_index = m_anim_maps.get_max_index();
                    m_loop_anim();
                }
            }

            public override void draw()
            {
                // Drawing requires a check delegate that returns true; with a null check the
                // animation never draws.
                if (m_check != null && m_check() && m_map_index <= m_anim_maps.get_max_index() && m_map_index != -1)
                {
                    // Screen scaling converts the stored rect through ScreenRect only at draw
                    // time.
                    m_anim_maps.draw(m_bScreenScale ? ScreenRect._rect(m_draw_pos) : m_draw_pos, m_map_index);
                }
            }

            public override void reset()
            {
                m_map_index = 0;
                m_start_time = DateTime.Now;
            }

            public override void change_rect(Rect abs_pos)
            {
                m_draw_pos = abs_pos;
            }

            public override void change_pos(float x, float y)
            {
                m_draw_pos.x = x;
                m_draw_pos.y = y;
            }
        }

        /// <summary>
        /// 透明度来回变化的动画
        /// </summary>
        class AnimLight : AnimPos
        {
            float m_clrTime;
            Color m_color;

            public void init(double time_step, Rect abs_pos, AnimMaps anim_maps, draw_check check, anim_end loop, bool screen_scale, float clrTime)
            {
                init(time_step, abs_pos, anim_maps, check, loop, screen_scale);
                m_clrTime = clrTime;
                m_color = new Color(1, 1, 1, 1);
            }

            public override void update()
            {
                base.update();
                TimeSpan elapsed = DateTime.Now - m_start_time;
                // For example, with clrTime 0.5 and 1.2 s elapsed, round is 2 and the fraction is
                // 0.4; even rounds invert it, giving alpha 0.6. Alpha thus falls from 1 to 0 in
                // even rounds and rises in odd ones.
                int round = (int)(elapsed.TotalSeconds / m_clrTime);
                m_color.a = (float)(elapsed.TotalSeconds / m_clrTime - round);
                if (round % 2 == 0)
                    m_color.a = 1f - m_color.a;
            }

            public override void draw()
            {
                if (m_check != null && m_check() && m_map_index <= m_anim_maps.get_max_index() && m_map_index != -1)
                {
                    Color clr = GUI.backgroundColor;
                    GUI.backgroundColor = m_color;
                    // Draws at the stored rect without applying m_bScreenScale.
                    m_anim_maps.draw2(m_draw_pos, m_map_index);
                    GUI.backgroundColor = clr;
                }
            }
        }

        /// <summary>
        /// 位置来回移动的动画
        /// </summary>
        class AnimPos2 : AnimPos
        {
            float m_moveTime;
            Vector2 m_moveStep;
            Vector2 m_curStep;

            public void init(double time_step, Rect abs_pos, AnimMaps anim_maps, draw_check check, anim_end loop, bool screen_scale, float moveTime, Vector2 moveStep)
            {
                init(time_step, abs_pos, anim_maps, check, loop, screen_scale);
                m_moveTime = moveTime;
                m_moveStep = moveStep;
                m_curStep = new Vector2(0, 0);
            }

            public override void update()
            {
                base.update();
                TimeSpan elapsed = DateTime.Now - m_start_time;
                // For example, with moveTime 2, moveStep (10,0) and 3 s elapsed, round is 1 and v
                // is 0.5, giving an offset of (5,0). Even rounds move from the full step back to
                // zero, and odd rounds move out again.
                int round = (int)(elapsed.TotalSeconds / m_moveTime);
                float v = (float)(elapsed.TotalSeconds / m_moveTime - round);
                if (round % 2 == 0)
                    m_curStep = (1f - v) * m_moveStep;
                else
                    m_curStep = m_moveStep * v;
            }

            public override void draw()
            {
                if (m_check != null && m_check() && m_map_index <= m_anim_maps.get_max_index() && m_map_index != -1)
                {
                    // The offset is added to the unscaled stored rect.
                    Rect rect = new Rect(m_draw_pos.x + m_curStep.x, m_draw_pos.y + m_curStep.y, m_draw_pos.width, m_draw_pos.height);
                    m_anim_maps.draw2(rect, m_map_index);
                }
            }
        }

        /// <summary>
        /// 从中间向两边展开的卷轴动画
        /// </summary>
        class scroll_anim : AnimBase
        {
            double m_time_step;
            int m_frames;
            double m_alpha_hold_time;
            draw_check m_draw_checker;
            anim_end m_anim_end;
            Rect m_draw_pos = new Rect();
            Rect m_calculated_pos = new Rect();
            GUIStyle m_base_texture = new GUIStyle();
            /// <summary>
            /// The scroll is always drawn at half the current background alpha.
            /// </summary>
            float m_alpha = 0.5f;

            public bool init(AssetBundle res, string base_texture, int border, double time_step, int frames, Rect position, double alpha_hold_time, draw_check check, anim_end end)
            {
                if (frames <= 0)
                    throw new Exception("fames <= 0");

                m_base_texture.normal.background = res.Load(base_texture) as Texture2D;
                if (m_base_texture.normal.background == null)
                    throw new Exception("can not read " + base_texture);

                m_draw_pos = position;
                m_calculated_pos = position;
                m_alpha_hold_time = alpha_hold_time;
                m_draw_checker = check;
                m_anim_end = end;
                m_time_step = time_step;
                m_frames = frames;
                // Left and right borders keep the texture's end caps unstretched while the middle
                // widens.
                m_base_texture.border.left = m_base_texture.border.right = border;
                return true;
            }

            public override void update()
            {
                TimeSpan elapsed = DateTime.Now - m_start_time;
                // Frames run from 0 to m_frames inclusive. For example, 4 frames at 0.1 s cover
                // 0.5 s, after which the frame is held at 4.
                int frame = (int)(elapsed.TotalSeconds / m_time_step) % (m_frames + 1);
                if (elapsed.TotalSeconds > m_time_step * (m_frames + 1))
                    frame = m_frames;

                // For example, a 200-wide rect with 20-pixel borders, 4 frames and frame 2 gives
                // an inner width of 160 / 4 * 2 = 80. Then x = x0 + 60 - 20 = x0 + 40 and the
                // width is 120, so the centre stays at x0 + 100 and the scroll opens outward.
                float width = (m_draw_pos.width - m_base_texture.border.left - m_base_texture.border.right) / m_frames * frame;
                m_calculated_pos.x = m_draw_pos.x + (m_draw_pos.width - width) / 2f - m_base_texture.border.left;
                m_calculated_pos.width = width + m_base_texture.border.left + m_base_texture.border.right;
            }

            public override void draw()
            {
                Color clrOld = GUI.backgroundColor;
                Color clrNew = GUI.backgroundColor;
                clrNew.a = m_alpha;
                GUI.backgroundColor = clrNew;
                GUI.Label(m_calculated_pos, string.Empty, m_base_texture);
                GUI.backgroundColor = clrOld;
            }

            public override void reset()
            {
                m_start_time = DateTime.Now;
            }

            /// <summary>
            /// The scroll's position is fixed at init, so this call and change_pos have no effect.
            /// </summary>
            public override void change_rect(Rect abs_pos)
            {
            }

            public override void change_pos(float x, float y)
            {
            }
        }
    }

    public class AnimMapsMgrFactory
    {
        /// <summary>
        /// One shared instance is created with the class; create_singleton returns it, while create
        /// returns an independent manager.
        /// </summary>
        static AnimMapsMgr m_mgr = new AnimMapsMgr();

        public static AnimMapsMgr create()
        {
            return new AnimMapsMgr();
        }

        public static AnimMapsMgr create_singleton()
        {
            return m_mgr;
        }
    }
}
