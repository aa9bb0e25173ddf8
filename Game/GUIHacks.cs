/*
 * Provides a scroll view for Unity's immediate-mode GUI that scrolls by mouse wheel, touch drag or
 * drawn scrollbars. Each public BeginScrollView overload sets the shared static fields step, space
 * and control, then calls BeginScrollView2. BeginScrollView2 works out the allowed scroll range,
 * applies wheel and touch input, draws the bars, and opens two nested __BaseUI groups. Callers
 * must keep the returned position, pass it back on the next call, and close the view with
 * EndScrollView. The view's state lives in static fields, so scroll views drawn one after another
 * share it.
 */
using System.Timers;
using UnityEngine;

/// <summary>
/// 为了层次关系所创建的一些GUI的黑魔法
/// </summary>
public static class GUIHacks
{


	/// <summary>
	/// Pixels moved per mouse-wheel event; each overload overwrites this starting value before use.
	/// </summary>
	public static int step = 22;
	public static int space = 0;
	/// <summary>
	/// When not -1, wheel and touch movement goes to ScrollControl.doscroll instead of changing
	/// scrollPosition directly; every overload shown resets it to -1.
	/// </summary>
	public static int control = -1;
	/// <summary>
	/// When true, touch dragging is skipped entirely.
	/// </summary>
	public static bool scrolllock = false;
	/// <summary>
	/// Set while a touch drag moves inside a view, and cleared about 100 ms after a touch ends.
	/// </summary>
	public static bool scrollMoving = false;

    /// <summary>
    /// x holds the horizontal bar's height and y the vertical bar's width, taken from the last
    /// call.
    /// </summary>
    private static Vector2 _ScrollbarMetrics = new Vector2();

	public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect contentRect, bool useHorizontal, bool useVertical, GUIStyle hStyle, GUIStyle vStyle)
	{
		step = 110;	//110
		space = 0;
		control = -1;
        return BeginScrollView2(position, scrollPosition, contentRect, useHorizontal, useVertical, hStyle, vStyle,false);
	}

	public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect contentRect, bool useHorizontal, bool useVertical, GUIStyle hStyle, GUIStyle vStyle,
	                                      int onestep, int onespace,int index)
	{
		step = 110;	//110
		space = 0;
		control = -1;
		return BeginScrollView2(position, scrollPosition, contentRect, useHorizontal, useVertical, hStyle, vStyle,false);		
	}

	public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect contentRect, bool useHorizontal, bool useVertical, GUIStyle hStyle, GUIStyle vStyle, 
	                                      int onestep, int onespace)
	{
		// Rounds the wheel step down to a whole number of items; for example, height 250 with
		// onestep 60 gives 4 * 60 = 240.
		step = (int)(position.height / onestep) * onestep;
		space = onespace;
		control = -1;
        return BeginScrollView2(position, scrollPosition, contentRect, useHorizontal, useVertical, hStyle, vStyle,false);
	}

	public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect contentRect, bool useHorizontal, bool useVertical, 
		GUIStyle hStyle, GUIStyle vStyle, bool left_vertical_scroll){
        // step and space are not reset here, so they keep whatever the previous overload call set.
        control = -1;
        return BeginScrollView2(position, scrollPosition, contentRect, useHorizontal, useVertical, hStyle, vStyle,left_vertical_scroll);
	}

    private static Vector2 BeginScrollView2(Rect position, Vector2 scrollPosition, Rect contentRect, bool useHorizontal, bool useVertical, 
        GUIStyle hStyle, GUIStyle vStyle,bool left_vertical_scroll)
    {
        _ScrollbarMetrics = new Vector2(hStyle.CalcSize(GUIContent.none).y, vStyle.CalcSize(GUIContent.none).x);

        // make sure there is room for scrollbars on the outer perimeter
        Rect outerRect = position;

        if (useHorizontal)
            outerRect.height -= _ScrollbarMetrics.x;

        if (useVertical)
        {
            // The vertical bar takes its width plus a 3-pixel gap; with the bar on the left, the
            // viewport also shifts right by the same amount.
            outerRect.width -= _ScrollbarMetrics.y + 3f;
            if (left_vertical_scroll)
            {
                outerRect.x += _ScrollbarMetrics.y + 3f;
            }
            
        }

        // y1 to y2 is the allowed scroll range; content spanning 0 to 500 in a 200-high viewport
        // gives y2 = 300, and content shorter than the viewport pins y2 to y1.
        int y1 = (int)contentRect.yMin;
        int y2 = (int)(contentRect.yMax - outerRect.height);
        if (y2 < y1)
        {
            y2 = y1;
        }

        // mouse wheel 1
        if (Event.current.type == EventType.ScrollWheel)
        {
            if (outerRect.Contains(Event.current.mousePosition))
            {
                float deltaY = Event.current.delta.y;
                if (control == -1)
                {
                    // Each wheel event moves one whole step in the direction of the delta's sign,
                    // whatever the delta's size.
                    if (deltaY > 0)
                    {
                        scrollPosition.y += step;
                    }
                    else
                    {
                        scrollPosition.y -= step;
                    }

                    if (scrollPosition.y < y1)
                    {
                        scrollPosition.y = y1;
                    }
                    else if (scrollPosition.y > y2)
                    {
                        scrollPosition.y = y2;
                    }
                }
                else
                {
                    if (deltaY > 0)
                    {
                        ScrollControl.doscroll(control, step, 1000, y1, y2);
                    }
                    else
                    {
                        ScrollControl.doscroll(control, -step, 1000, y1, y2);
                    }
                }
            }
        }

        // Touch drag is handled once per frame, in each view's repaint pass. This keeps several
        // IMGUI events in one frame from applying the same delta more than once.
        bool flag = Event.current.type == EventType.Repaint;
        //mouse wheel 2
        if (!scrolllock && flag)
        {
            // During repaint, the vertical bar is drawn only while a touch inside the viewport is
            // moving; otherwise the clamping branch further down runs.
            bool uVertical = useVertical;
            useVertical = false;
            foreach (Touch touch in Input.touches)
            {
                // Touch positions count up from the bottom of the screen, but GUI coordinates
                // count down from the top, so y is flipped before the hit test.
                Vector2 mouse = new Vector2(touch.position.x, Screen.height - touch.position.y);
                // The viewport's corner is converted to screen space so it can be compared with
                // the flipped touch point.
                Vector2 topLeft = GUIUtility.GUIToScreenPoint(new Vector2(outerRect.x, outerRect.y));
                Rect rect = new Rect(topLeft.x, topLeft.y, outerRect.width, outerRect.height);

                if (rect.Contains(mouse))
                {
                    if (touch.phase == TouchPhase.Moved)
                    {
                        scrollMoving = true;
                        useVertical = uVertical;
                        Vector2 delta = GUIUtility.ScreenToGUIPoint(touch.position);
                        delta -= GUIUtility.ScreenToGUIPoint(touch.position - touch.deltaPosition);

                        if (control == -1)
                        {
                            // The drag is scaled by frame time; a 10-pixel move at about 60 fps
                            // (deltaTime 0.0167) scrolls roughly 13.3 units.
                            scrollPosition.y += delta.y * 80f * Time.deltaTime;
                            if (scrollPosition.y < y1)
                            {
                                scrollPosition.y = y1;
                            }
                            else if (scrollPosition.y > y2)
                            {
                                scrollPosition.y = y2;
                            }
                        }
                        else
                        {
                            ScrollControl.doscroll(control, (int)(delta.y * 80f * Time.deltaTime), 1000, y1, y2);
                        }
                    }
                    else if (touch.phase == TouchPhase.Ended)
                    {
                        // A one-shot 100 ms timer clears scrollMoving via setScrollMoving; each
                        // ended touch inside the view starts its own timer.
                        Timer t = new Timer(100.0);
                        t.Elapsed += new ElapsedEventHandler(setScrollMoving);
                        t.AutoReset = false;
                        t.Enabled = true;
                    }

                }
               
            }
        }

        // 水平滚动条
        if (useHorizontal)
        {
            // The horizontal bar sits just below the shrunken viewport, with a thumb as wide as
            // the viewport and a range of 0 to the content width.
            Rect scrollRect = new Rect(position.x, position.y + outerRect.height, outerRect.width, _ScrollbarMetrics.x);
            scrollPosition.x = GUI.HorizontalScrollbar(scrollRect, scrollPosition.x, outerRect.width, 0, contentRect.width);
        }

        // 垂直滚动条
        if (useVertical)
        {
            Rect scrollRect = left_vertical_scroll
                ? new Rect(position.x, position.y, _ScrollbarMetrics.y, outerRect.height-8f)
                : new Rect(position.x + outerRect.width, position.y, _ScrollbarMetrics.y, outerRect.height - 8f);

            // The thumb size is capped at the content height.
            float newHeight = outerRect.height;
            if (newHeight > contentRect.height)
                newHeight = contentRect.height;

            float pos = scrollPosition.y;

            // Picks a scrollbar when this ratio exceeds 30 or the content fits; a 200-high view
            // gives 200/800*200 = 50 for 1000-high content, but about 14.3 for 3000-high content,
            // which uses the slider.
            if ((newHeight) / (contentRect.height - outerRect.height) * outerRect.height >30 || contentRect.height < outerRect.height)
            {
                scrollPosition.y = GUI.VerticalScrollbar(scrollRect, scrollPosition.y, newHeight, 0, contentRect.height,vStyle);
            }
            else
            {
                // The slider spans only the scrollable distance, 0 to content height minus
                // viewport height.
                scrollPosition.y = GUI.VerticalSlider(scrollRect, scrollPosition.y, 0, contentRect.height - outerRect.height,vStyle,__BaseUI._vertThumb);
            }


            // If the user moved the bar, the ScrollControl target follows, so the next doscroll
            // does not pull the view back.
            if (control != -1 && scrollPosition.y != pos)
            {
                ScrollControl.infos[control].targetpos = (int)scrollPosition.y;
            }
        }
        else if (scrollPosition.y > y2)
        {
            if (control != -1)
            {
                ScrollControl.infos[control].targetpos = y2;
            }
            scrollPosition.y = y2;
        }

        // The outer group clips to the viewport, and the inner group shifts the content by the
        // negative scroll position; EndScrollView closes both.
        __BaseUI.BeginGroup(outerRect);

        contentRect.x = -scrollPosition.x;
        contentRect.y = -scrollPosition.y;
        
        __BaseUI.BeginGroup(contentRect);

        return scrollPosition;
    }

    public static void setScrollMoving(object source, ElapsedEventArgs e)
    {
        scrollMoving = false;
    }

    /// <summary>
    /// Uses the skin's default scrollbar styles and goes through the first overload, so the wheel
    /// step becomes 110.
    /// </summary>
    public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect contentRect, bool useHorizontal, bool useVertical)
    {
        return BeginScrollView(position, scrollPosition, contentRect, useHorizontal, useVertical, GUI.skin.horizontalScrollbar, GUI.skin.verticalScrollbar);
    }

    /// <summary>
    /// Must follow each BeginScrollView call; it closes the inner content group, then the outer
    /// viewport group.
    /// </summary>
    public static void EndScrollView()
    {
        __BaseUI.EndGroup();
        __BaseUI.EndGroup();
    }

    public static Vector2 ScrollbarMetrics
    {
        get
        {
            return _ScrollbarMetrics;
        }
    }
}
