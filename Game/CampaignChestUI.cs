/*
 * Shows a centered 480x319 panel listing a campaign chest's bonuses, each with an icon, a name and
 * a quantity or parameter line. MyLoading stores the chest and queues the panel bundle and every
 * bonus icon for loading. Show then assigns the icons, loads the textures and sets up the text
 * styles. Web_OnGUI reads Chest without a null check, so MyLoading has to run before the panel is
 * drawn. Hovering an icon sets a tooltip key of the form "bonus" plus its index, which the end of
 * Web_OnGUI parses back to find which bonus should prepare its tooltip.
 */
using UnityEngine;
using System;
using game.net.data.StoC;
using ProtoBuf;
using game.net.data.CtoS;
using game.net;

public class CampaignChestUI : BaseUI {
	private Texture2D texBG;
	private Texture2D texFrame;
	private Database.CampaignChest Chest;
	
	private GUIStyle nameStyle = new GUIStyle();
	private GUIStyle paramStyle = new GUIStyle();
	private GUIStyle equipmentStyle = new GUIStyle();
	
	public override void Start() {
		base.Start();
	}
	
	void Update() {
		
	}
	
	protected override void Web_OnGUI() {	
		GUI.depth = -2;
		GUI.BeginGroup(new Rect(Screen.width / 2 - 240, Screen.height / 2 - 104, 480, 319));
		GUI.Box(new Rect(0, 0, 480, 319), texBG, normalStyle);
		
		int ind = 0;
		if(Chest.bonuses != null) {
			foreach(_Treasure b in Chest.bonuses) {
				// Places bonuses in a three-column grid; for example, ind 4 gives column 4 % 3 = 1
				// and row 4 / 3 = 1, so its cell starts at 162+101 = 263, 73+111 = 184.
				GUI.BeginGroup(new Rect(162 + (ind % 3) * 101, 73 + (ind / 3) * 111, 84, 96));
				GUI.DrawTexture(new Rect(13, 22, 58, 58), texFrame);
				if(b.texIcon != null) {
					GUI.Box(new Rect(18, 27, 48, 48), new GUIContent(b.texIcon, "bonus" + ind), normalStyle);
				}
				
				string name = b.desc;
				// The name comes from strParam[0] for general, equipment, skill and speciality
				// bonuses and from desc for all other types; equipment names also take their
				// colour from the TooltipItem held in obj.
				GUIStyle style = nameStyle;
				if(b.name == "general") {
					name = b.strParam[0];
				}
				else if (b.name == "equipment") {
					TooltipItem tti = (TooltipItem)b.obj;
					equipmentStyle.normal.textColor = tti.name_color;
					style = equipmentStyle;
					name = b.strParam[0];
				}
				else if(b.name == "skill" || b.name == "speciality") {
					name = b.strParam[0];
				}
				GUI.Label(new Rect(-2, 4, 84, 20), name, style);
				
				// Equipment shows "x" plus its numeric param[1], skill, speciality and armytype
				// show strParam[1] as it is, and every other type shows "x" plus strParam[1].
				string param = string.Empty;
				if(b.name == "skill" || b.name == "speciality") {
					param = b.strParam[1];
				}
				else if(b.name == "equipment") {
					param = "x" + b.param[1];
				}
				else if(b.name == "armytype") {
					param = b.strParam[1];
				}
				else {
					param = "x" + b.strParam[1];
				}
				GUI.Label(new Rect(-2, 76, 84, 20), param, paramStyle);
				GUI.EndGroup();
				
				ind++;
			}
		}
		
		if (_btnX.Button(true, new Rect(447, 15, 17, 17), string.Empty)) {
			Hide();
			MainUI.SetSubUI(null);
		}
		
		// An empty button covering the whole panel, drawn after the close button so that button
		// still handles its own clicks first.
		GUI.Button(new Rect(0, 0, 480, 319), new GUIContent(string.Empty, string.Empty), normalStyle);
		
		GUI.EndGroup();
		
		//top layer
		TooltipUI tooltip = BaseUI.GetTooltipUI();
		// Holding the left mouse button clears the tooltip key, which hides the bonus tooltip on
		// the next repaint.
		if (Input.GetMouseButton(0)) {
			GUI.tooltip = string.Empty;
		}
		// Tooltip changes are handled only on Repaint, and only when the key differs from
		// lastTooltip, so PrepTooltip runs once per hover rather than every frame.
		if (Event.current.type == EventType.Repaint && GUI.tooltip != lastTooltip) {
			if (GUI.tooltip == string.Empty) {
				tooltip.HideTooltip("BonusUI");
			}
			else if(GUI.tooltip.Contains("bonus")){
				// Strips the "bonus" prefix to recover the grid index, which matches the bonus's
				// position in Chest.bonuses because both loops walk the list in the same order.
				int bonusId = int.Parse(GUI.tooltip.Replace("bonus", string.Empty));
				Chest.bonuses[bonusId].PrepTooltip();
			}
			lastTooltip = GUI.tooltip;
		}
	}
	
	public void MyLoading(Database.CampaignChest chest) {
		BaseAsset.lds.Visible_sub();
		Chest = chest;
		
		AddAsset ("ui_campaignchest");
		if(Chest.bonuses != null) {
			foreach(_Treasure b in Chest.bonuses) {
				AddAsset (b.getIconName());
			}
		}
		
		CollectingStart(false);
		StartLoading ();		
	}
	
	protected override void Show() {
		Visible();
		Enable();
		
		MainUI.SetSubUI(this);
		BaseAsset.lds.Hide();
		
		if(Chest.bonuses != null) {
			foreach(_Treasure b in Chest.bonuses) {
				// Icons are assigned only here, after loading; Web_OnGUI skips drawing an icon
				// while texIcon is null.
				b.texIcon = BaseAsset.LoadTexture(b.getIconName());
			}
		}
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui_campaignchest");
		texBG = ab.Load("button_zhengzhan_baoxiang_di") as Texture2D;
		texFrame = ab.Load("button_zhengzhan_baoxiang_icon") as Texture2D;
		
		nameStyle.alignment = TextAnchor.MiddleCenter;
		nameStyle.normal.textColor = new Color(1f, 0.8f, 0.2f, 1f);
		paramStyle.alignment = TextAnchor.MiddleCenter;
		paramStyle.normal.textColor = new Color(0.8f, 1f, 1f, 1f);
		equipmentStyle.alignment = TextAnchor.MiddleCenter;
	}
}
