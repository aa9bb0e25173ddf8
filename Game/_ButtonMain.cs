/*
 * Draws one image button of an immediate-mode GUI bar and animates the strip of sub-buttons it can
 * open. A caller draws it each frame through Button, which records its screen rect, asks checker
 * whether to show it, and layers hover, badge and glow images around the face. On a click Button
 * runs handler and, when sub-buttons exist, flips expand and sets state. Update must then run each
 * frame to move subWidth toward the width of the visible sub-buttons.
 */
using UnityEngine;
using System.Collections.Generic;

public class _ButtonMain
{
    public enum btnType
    {
        NOEXPANDING,
        RESOURCE,
        PLAY,
        ELSE,
        // The screens' names: a normal button does not expand; the secretary's rows 0..2 are 1..3.
        typeNormal = NOEXPANDING, KNOWLEDGE = RESOURCE, WORLD = PLAY, CAST = ELSE,
    }

    public enum STATE
    {
        NONE,
        COLLASPING,
        EXPANDING1,
        EXPANDING2,
        /// <summary>
        /// Update has no branch for EXPANDING3, so a bar left in it keeps its subWidth and Update
        /// returns false.
        /// </summary>
        EXPANDING3,
        // The names MainUI gives these states: NORMAL/CLOSED/LOCKED an idle bar, CURRENT a bar set
        // expanding (as Button does), OPENED one told to fold; EXTENT, a current bar pushed aside,
        // is one Update leaves as it is.
        NORMAL = NONE,
        CLOSED = NONE,
        LOCKED = NONE,
        CURRENT = EXPANDING1,
        OPENED = COLLASPING,
        EXTENT = EXPANDING3 + 1,
    };

    public enum LIGHTSTYLE
    {
        LIGHTSTYLE1,
        LIGHTSTYLE2,
        LIGHTROTATE,
    }


    /// <summary>
    /// Acts as this button's key: it is passed to checker and light_checker, used as the GUI
    /// tooltip, and looked up in the character's newuis_ list.
    /// </summary>
    public string name = string.Empty;
    public GUIStyle btn = new GUIStyle();
    public string title = string.Empty;
    public string directions = string.Empty;
    /// <summary>
    /// hover and mark are skipped while null, but light is used whenever light_checker returns
    /// true, so both must be set together through setLight.
    /// </summary>
    public GUIStyle hover = null;
    public GUIStyle mark = null;
    public GUIStyle light = null;
    public delegate void delegate_handle();
    public delegate bool delegate_check(string name);
    public delegate int delegate_mark_num();
    public delegate bool delegate_mark_up();
    public delegate bool delegate_light_check(string name);

    public delegate_handle handler = null;
    public delegate_check checker = null;
    public delegate_mark_num mark_num = null;
    public delegate_mark_up mark_up = null;
    public delegate_light_check light_checker = null;

    /// <summary>
    /// Null until a caller assigns a list; Add needs it, and a non-null list is what makes a click
    /// toggle expand.
    /// </summary>
    public List<_ButtonMain> btnSubs = null;
    /// <summary>
    /// Counts only sub-buttons whose Check passes, so hidden ones add no width; btnSubs must be
    /// non-null here.
    /// </summary>
    public int subCount {
        get {
            int nTotal = 0;
            foreach (var subBtn in btnSubs) {
                if (subBtn.Check()) ++nTotal;
            }
            return nTotal;
        }
    }
    /// <summary>
    /// A parent reads only its first sub-button's offset as every slot's width, so the open strip
    /// is subCount * subOffset, e.g. 3 visible subs at 80 give 240; the list must not be empty.
    /// </summary>
    public float subOffset {
        get {
            if (btnSubs != null)
                return btnSubs[0].offset;
		    else
			    return 0;
        }
    }
    public Rect rcScreen = new Rect(0, 0, 0, 0);
    /// <summary>
    /// expand is flipped by each click; current is set on every such click and cleared only when a
    /// collapse reaches zero width.
    /// </summary>
    public bool expand = false;
    public bool current = false;
    /// <summary>
    /// Reset at the start of each Button call and set only on the frame the button fires.
    /// </summary>
    public bool handled = false;
    public bool repeated = false;
    public STATE state = STATE.NONE;
    public bool enable = true;
    public float subWidth = 0.0f;
    public float offset = 0.0f;
    public float right_width = 0.0f;
    public _ButtonMain btnParent = null;
    /// <summary>
    /// Climbs while the parent is collapsed and returns the rect of the last collapsed ancestor
    /// reached, so a hidden sub-button reports the button it folded into; otherwise it returns its
    /// own rcScreen.
    /// </summary>
    public Rect getRect() {
        if (btnParent != null && !btnParent.expand) return btnParent.getRect();
        return rcScreen;
    }
    public btnType btnMain_type = btnType.NOEXPANDING;
    public Texture2D getTex() {
        return btn.normal.background;
    }
    private bool small_mark = false;
    private float speed = 0.0f;
    public _ButtonMain(AssetBundle bundle, string path, string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker = null)
    {
        init(bundle, path, _name, _offset, _hover, _handler, _checker,btnType.NOEXPANDING);
    }
    public _ButtonMain(AssetBundle bundle, string path, string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker, btnType _btnType)
    {
        init(bundle, path, _name, _offset, _hover, _handler, _checker, _btnType);
    }

    public _ButtonMain(Texture2D tex, string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker = null)
    {
        init(tex, _name, _offset, _hover, _handler, _checker, btnType.NOEXPANDING);
    }
    public _ButtonMain(Texture2D tex, string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker, btnType _btnType)
    {
        btn.normal.background = tex;
        btn.hover.background = tex;
        btn.active.background = tex;
        SetParam(_name, _offset, _hover, _handler, _checker, _btnType);
    }

    /// <summary>
    /// Loads path plus _normal, _hover and _down from the bundle; missing hover or down images fall
    /// back to the normal one, and a null bundle leaves the face without images.
    /// </summary>
    void init(AssetBundle bundle, string path, string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker, btnType _btnType)
    {
        if (bundle != null)
        {
            {
                btn.normal.background = bundle.Load(path + "_normal") as Texture2D;
                btn.hover.background = bundle.Load(path + "_hover") as Texture2D;
                btn.active.background = bundle.Load(path + "_down") as Texture2D;
                if (btn.hover.background == null)
                    btn.hover.background = btn.normal.background;
                if (btn.active.background == null)
                    btn.active.background = btn.normal.background;
            }
        }
        name = _name;
        offset = _offset;
        if (_hover != null)
            hover = _hover;
        handler = _handler;
        checker = _checker;
        SetParam(_name, _offset, _hover, _handler, _checker, _btnType);
    }

    void init(Texture2D tex, string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker, btnType _btnType) {
        btn.normal.background = tex;
        btn.hover.background = tex;
        btn.active.background = tex;

        SetParam(_name, _offset, _hover, _handler, _checker, _btnType);
    }

    void SetParam(string _name, float _offset, GUIStyle _hover, delegate_handle _handler, delegate_check _checker, btnType _btnType) {
        name = _name;
        offset = _offset;
        if (_hover != null)
            hover = _hover;
        handler = _handler;
        checker = _checker;
        btnMain_type = _btnType;
    }

    public void SetAdditionalContent(string thisTitle, string info)
    {
        title = thisTitle;
        directions = info;
    }

    /// <summary>
    /// btnSubs must already exist; the back link lets getRect defer to this button while it is
    /// collapsed.
    /// </summary>
    public void Add(_ButtonMain btnSub)
    {
        btnSubs.Add(btnSub);
        btnSub.btnParent = this;
    }
    public bool Check()
    {
        if (checker == null || checker.Invoke(name))
            return true;
        return false;
    }

	static Color _clrDark = new Color (0.7f, 0.7f, 0.7f, 1.0f);

    public void setMarkNum(delegate_mark_num _mark_num, GUIStyle _mark)
    {
        mark_num = _mark_num;
        mark = _mark;
    }
    public void setMarkNum_small(delegate_mark_num _mark_num, GUIStyle _mark)
    {
        mark_num = _mark_num;
        mark = _mark;
        small_mark = true;
    }

    /// <summary>
    /// Button tests mark_up before mark_num, so when both are set only this yes/no badge is shown.
    /// </summary>
    public void setMarkUp(delegate_mark_up _mark_up, GUIStyle _mark)
    {
        mark_up = _mark_up;
        mark = _mark;
    }

    public void setLight(delegate_light_check _light_check, GUIStyle _light)
    {
        light_checker = _light_check;
        light = _light;
    }

    /// <summary>
    /// Advances the strip animation by one frame and returns true while it moves. The target width
    /// T = subCount * subOffset is recomputed each frame, so a sub-button whose check changes
    /// mid-animation moves the target.
    /// </summary>
    public bool Update()
    {
        if (state == STATE.EXPANDING1)
        {
            // Linear phase at 1000 px/s until 30 px short of T; at 60 fps that is about 17 px a
            // frame.
            subWidth += 1000.0f * Time.deltaTime;
            if (subWidth >= subCount * subOffset - 30.0f)
            {
                state = STATE.EXPANDING2;
                speed = 1000.0f;
            }
            return true;
        }
        else if (state == STATE.EXPANDING2)
        {
            // This local hides the field offset and is the distance past T - 30, so the spring
            // pulls toward T - 30 while the 1000 px/s entry speed carries the strip past T; with T
            // = 240 it peaks near 268, then snaps to 240 on the way back.
            float offset = subWidth - subCount * subOffset + 30.0f;
            speed -= offset * 300.0f * Time.deltaTime;
            subWidth += speed * Time.deltaTime;
            if (speed < 0.0f && subWidth <= subCount * subOffset)
            {
				subWidth = subCount * subOffset;
				state = STATE.NONE;
			}
			return true;
        }
        else if (state == STATE.COLLASPING)
        {
            // Shrinks at 1000 px/s; at zero it clamps and clears current.
            subWidth -= 1000.0f * Time.deltaTime;
            if (subWidth <= 0.0f)
            {
                subWidth = 0.0f;
                state = STATE.NONE;
                current = false;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Static, so every lit button pulses in step on one shared one-second cycle.
    /// </summary>
    static System.DateTime lighttimer = System.DateTime.Now;
    protected void Button_light(Rect rc) {
        // Once the deadline has passed it is moved one second ahead, so dt runs from 1 down to 0
        // each second.
        if (lighttimer < System.DateTime.Now) {
            lighttimer = System.DateTime.Now.AddSeconds(1);
        }
        System.TimeSpan date1 = lighttimer - System.DateTime.Now;
        double dt = date1.TotalSeconds;

        double alpha = (dt - 0.5) / 0.5;
        if (alpha < 0) alpha *= -1;
        Color oldColor = GUI.backgroundColor;
        double alpha1;
        // alpha1 is 0 at dt = 0.9 and reaches 1 at both ends; scaled by 0.8 it gives opacity from
        // 0.2 to 1, a 0.1 s brighten then a 0.9 s fade. Example: dt = 0.45 gives 0.5 * 0.8 = 0.4,
        // opacity 0.6.
        if (dt >= 0.9)
        {
            alpha1 = (dt - 0.9) / 0.1;
        }
        else
        {
            alpha1 = (dt - 0.9) / 0.9;
        }
        if (alpha1 < 0) alpha1 *= -1;
        alpha1 *= 0.8;
        oldColor = GUI.backgroundColor;
        GUI.backgroundColor = new Color(1, 1, 1, (float)(1 - alpha1));
        // Centres the glow texture on rc at its own pixel size, so a glow larger than the face
        // spreads evenly on all sides.
        GUI.Label(new Rect(rc.x - (light.normal.background.width - rc.width) / 2, rc.y - (light.normal.background.height - rc.height) / 2, light.normal.background.width, light.normal.background.height), string.Empty, light);
        GUI.backgroundColor = oldColor;
    }

    public bool Button(Rect rc)
    {
        return Button(rc, false);
    }
    /// <summary>
    /// Returns whether checker lets the button show, not whether it was clicked; a click is
    /// reported through handled and by running handler.
    /// </summary>
    public bool Button(Rect rc, bool bForceHover)
    {
        // Phone UI converts the GUI point to screen space; otherwise the current window origin
        // __BaseUI._rcCur is added.
        if (BaseAsset._PHONEUI)
        { 
            Vector2 vert1 = GUIUtility.GUIToScreenPoint(new Vector2(rc.x, rc.y));
            rcScreen.x = vert1.x;
            rcScreen.y = vert1.y;
        } else {
            rcScreen.x = __BaseUI._rcCur.x + rc.x;
            rcScreen.y = __BaseUI._rcCur.y + rc.y;
        }

        rcScreen.width = rc.width;
        rcScreen.height = rc.height;

        handled = false;
        bool enable = false;
        if (checker == null || checker.Invoke(name))
        {
            enable = true;

            // Names listed in newuis_ count as shown but draw nothing this frame.
            if (Global.character_.newuis_.Contains(name))
                return enable;

            bool hovered = false;
            bool bPressed = false;

            if (!bForceHover && __BaseUI.my_enabled && this.enable)
            {
                // Mouse position is flipped to top-down and shifted into the window's GUI space so
                // it can be tested against rc.
                Vector2 point = new Vector2(
                    Input.mousePosition.x - __BaseUI._rcCur.x,
                    Screen.height - Input.mousePosition.y - __BaseUI._rcCur.y);
                if (rc.Contains(point))
                {
                    hovered = true;
                    if (Input.GetMouseButton(0))
                        bPressed = true;
                }
            }

            // Drawn before the face so the hover image sits under it; an expanded bar keeps it
            // lit.
            if (expand || bForceHover || hovered)
            {
                if (hover != null)
                    GUI.Label(rc, string.Empty, hover);
            }
            if (bPressed || !__BaseUI.my_enabled)
            {
                GUI.backgroundColor = _clrDark;
			}
            if (!__BaseUI.my_enabled || !this.enable)
            {
                GUI.Label(rc, string.Empty, btn);
			}else if ((repeated && GUI.RepeatButton(rc, new GUIContent(string.Empty, name), btn)) ||
                (!repeated && GUI.Button(rc, new GUIContent(string.Empty, name), btn)))
            {
                handled = true;
                if (handler != null) {
                    // These names run their handler without first calling BaseUI_DisableOthers.
                    if (name != "jianzao" && name != "Capital" && name != string.Empty) {
                        DelegateFunc.BaseUI_DisableOthers();
                    }
                    handler();
                }
                // Only buttons with a sub-button list toggle; state picks the opening or closing
                // animation for Update.
                if (btnSubs != null)
                {
                    expand = !expand;
                    current = true;
                    state = expand ? STATE.EXPANDING1 : STATE.COLLASPING;
                }
            }
            GUI.backgroundColor = Color.white;

			if (mark != null && !expand)
            {
                float scale = __BaseUI._screenScale;
                Rect rcMark ;

                if (BaseAsset._PHONEUI)
                    rcMark = new Rect(rc.x + rc.width - 30, rc.y - 3, 30, 30);
                else {
                    rcMark = new Rect(rc.x + rc.width - 17, rc.y - 5, 29, 29);
                }

                if (mark_up != null)
                {
                    if (mark_up())
                        GUI.Label(rcMark, string.Empty, mark);
                }
                else if (mark_num != null)
                {
                    int count = mark_num();
                    if (count > 0)
                    {
                        if (!small_mark)
                        {
                            Vector2 sizeNum = mark.CalcSize(new GUIContent(count.ToString()));
                            // Text wider than 8 px widens the badge to the left by the surplus: a
                            // count measured 20 px wide moves x 12 px left and makes the desktop
                            // badge 41 px wide.
                            sizeNum.x = sizeNum.x > 8 ? sizeNum.x - 8 : 0;
                            rcMark.x -= sizeNum.x;
                            rcMark.width += sizeNum.x;
                            GUI.Label(rcMark, count.ToString(), mark);
                        }
                        else
                        {
                            if (BaseAsset._PHONEUI)
                                GUI.Label(new Rect(rc.x + rc.width - 30, rc.y + 3, 30, 18), count.ToString(), mark);
                            else
                                GUI.Label(new Rect(rc.x + 6, rc.y - 6, 20, 11), count.ToString(), mark);
                        }
                    }
                }
            }

            if (light_checker != null && light_checker(name))
            {
                Button_light(rc);
            }

        }

        return enable;
    }
}
