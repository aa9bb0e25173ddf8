/*
 * Draws an open drop-down list: a box, then button_num equal-height buttons stacked inside
 * button_rect. A click writes the item index to listEntry and closes the list through the ref
 * flag. When showList is false nothing is drawn. The second overload takes a style and content for
 * each item, and these arrays need at least button_num entries.
 */
using UnityEngine;

public class Popup  
{
	public static void List (Rect position, Rect button_rect, int button_num, ref int listEntry, ref bool showList, GUIStyle boxStyle, GUIStyle listStyle)
	{	
		if(showList){
			GUI.Box (position, string.Empty, boxStyle);
			// For example, a height of 120 with 4 items gives rows 30 high.
			float item_height = button_rect.height / button_num;
			GUI.BeginGroup(button_rect);
			
			for (int i = 0; i < button_num; i ++){
				if (GUI.Button (new Rect(0, item_height * i, button_rect.width, item_height), string.Empty, listStyle)) {
					listEntry = i;
					showList = false;
				}
			}
			
			GUI.EndGroup();
		}
	}
	
	public static void List (Rect position, Rect button_rect, int button_num, ref int listEntry, ref bool showList, GUIStyle boxStyle, GUIStyle[] listStyle, GUIContent[] content)
	{	
		if(showList){
			GUI.Box (position, string.Empty, boxStyle);
			float item_height = button_rect.height / button_num;
			GUI.BeginGroup(button_rect);
			
			for (int i = 0; i < button_num; i ++){
				if (GUI.Button (new Rect(0, item_height * i, button_rect.width, item_height), content[i], listStyle[i])) {
					listEntry = i;
					showList = false;
				}
			}
			
			GUI.EndGroup();
		}
	}
}
