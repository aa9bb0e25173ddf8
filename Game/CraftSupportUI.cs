/*
 * Shows two tournament players side by side so the user can back one of them. Each card has a
 * portrait, two stats, a support count and a support button. MyLoading queues "ui_craft" and each
 * player's face bundle; Show loads the static textures, and AssetLoaded fills the portraits as
 * each face arrives. A button press sends a world request (0x639) or a cross request (0x609, with
 * the match type). The matching handler reports the result, adds the returned support to the
 * tournament data and closes the sub-UI. While open, the header also shows the best matching entry
 * from the craft_support_bonus templates.
 */
using UnityEngine;
using System.Collections;
using game.net.data.StoC;
using Database;
using JSProtoBuf;
using System.IO;
using game.net.data.CtoS;

public class CraftSupportUI : BaseUI 
{
	CrossCraftPlayer left_player;
	CrossCraftPlayer right_player;
	bool isworld;
	
	Texture2D texTitle;
	Texture2D leftface = null;
	Texture2D rightface = null;
	Texture2D ui_zi_xz;
	Texture2D ui_zi_shuxing;
	Texture2D ui_jy_zi_shuxing;
	Texture2D ui_zi_vs;
	
	bool isSupported;
	
	_ButtonStyle button_zhichi3 = new _ButtonStyle();
	
	public override void Start ()
	{
		base.Start ();
	}
	
	void Update()
	{
	}
	
	public void MyLoading(CrossCraftPlayer lp, CrossCraftPlayer rp, bool _isworld = false)
	{
		isworld = _isworld;
		left_player = lp;
		right_player = rp;
		AddAsset("ui_craft");
		// If both players share an icon, the same bundle is requested twice, and AssetLoaded fills
		// both portraits from one load.
		AddAssetSub("face" + left_player.icon);
		AddAssetSub("face" + right_player.icon);
		
		this.StartLoading();
	}
	
	protected override void Show()
	{
		AssetBundle ab = BaseAsset.was.GetAsset("ui_craft");
		ui_zi_xz = ab.Load("ui_zi_xz") as Texture2D;
		ui_zi_shuxing = ab.Load("ui_zi_shuxing") as Texture2D;
		ui_jy_zi_shuxing = ab.Load("ui_jy_zi_shuxing") as Texture2D;
		ui_zi_vs = ab.Load("ui_zi_vs") as Texture2D;
		
		button_zhichi3.make(ab, "button_zhichi3");
		
		Visible();
		Enable();
	}
	
	protected override void Phone_OnGUI()
	{
		if(!BeginGUI(522, 384, UIDepth_Sub2, _bgStyle, texTitle))
			return;
		
		float dx = 347;
		Rect rcSN = _rcCur;
		GUI.Box(_rect(dx - rcSN.x, 25, 198, 24), ui_zi_xz, normalStyle);
		drawPlayer_phone(_rect(36, 83, 192, 300), left_player, true);
		drawPlayer_phone(_rect(285, 83, 192, 300), right_player, false);
		GUI.Box(_rectCT(35, 127, 71, 75), ui_zi_vs, normalStyle);		
		
		// Keeps templates where type 1 meets status 6 or type 2 meets status 12 (&& binds before
		// ||), the turn equals the current turn and the level is at least the character's. Among
		// these it picks the lowest level. At character level 35 with levels 30, 40 and 50, the 40
		// entry wins. This runs every frame.
		_craft_support_bonus _cs_bonus = null;
		Hashtable ht = Global.getTemplates("craft_support_bonus");
		foreach(DictionaryEntry dictEntry in ht)
		{	
			_craft_support_bonus _bonus = dictEntry.Value as _craft_support_bonus;
			uint now = Global.craft_.status;
			if(_bonus.type == 1 && Global.craft_.status == 6 || _bonus.type == 2 &&
			Global.craft_.status == 12)
			{
				if(_bonus.turn == Global.craft_.turn && _bonus.level >=
				   Global.character_.level)
				{
					if(_cs_bonus != null)
					{
						if(_cs_bonus.level > _bonus.level)
							_cs_bonus = _bonus;
					}
					else 
						_cs_bonus = _bonus;
				}
			}
		}
		
		if(_cs_bonus != null)
		{
			// The bonus value is divided by 10000 before it is shown.
			Label(_rect(325, 27, 200, 18), load_str(20740, _cs_bonus.bonus/10000), _textLeft, _clrYellowLight, 22);
		}
		
		if(ShowBtnx())
		{
			Hide();
			CraftUI.SetSubUI(null);
		}
		
		if(EndGUI(false, true))
		{
			CraftUI.SetSubUI(null);
		}
	}
	
	void drawPlayer_phone(Rect rc, CrossCraftPlayer p, bool isLeft)
	{
		BeginGroup(rc);
		Label(_rect(0, 0, rc.width, 229), string.Empty, _boxnewStyle);
		Label(_rect(57, 39, 73, 73), string.Empty, _icondiStyle2);
		Label(_rect(34, 11, 120, 20), p.name, _textCenter, _clrGreen, 20);
		if(isLeft && leftface != null)
			GUI.Box(_rect(60, 42, 70, 70), leftface, normalStyle);
		if(!isLeft && rightface != null)
			GUI.Box(_rect(60, 42, 70, 70), rightface, normalStyle);
		GUI.Box(_rect(19, 133, 56, 78), ui_zi_shuxing, normalStyle);
		Label(_rect(87, 133, 98, 20), p.battle_score.ToString(), _numLeft, _clrDark, 20);
		Label(_rect(87, 162, 98, 20), p.battle_initiative.ToString(), _numLeft, 20, _clrDark);
		
		string sup = load_str(20387);
		
		// Only counts above 10000 are shown divided by 10000 with the 20737 suffix. Exactly 10000
		// and below shows the raw count followed by the 20387 string.
		if(p.support > 10000)
			sup = (p.support/10000).ToString() + load_str(20737);
		else
			sup = p.support + sup;
		
		Label(_rect(87, 191, 98, 20), sup, _numLeft, _clrDark, 20);
		
		if(button_zhichi3.Button(true, _rect(43, 238, 98, 30), string.Empty))
		{
			// The world request carries only the other player's id. The cross request also sends
			// the current match type.
			if(isworld)
			{
				CSWorldCraftPlayerSupport_0x639 s = new CSWorldCraftPlayerSupport_0x639();
				s.idother = p.iduser;
				RootUI.m_client.Send<CSWorldCraftPlayerSupport_0x639>((ushort) PROTO.cs_worldcraft_playersupport_0x639, s, sc_worldcraft_playersupport_0x639, null);
			}
			else
			{
				CSCrossCraftPlayerSupport_0x609 s = new CSCrossCraftPlayerSupport_0x609();
				s.idother = p.iduser;
				s.match_type = (uint)CraftUI.match_type;
				RootUI.m_client.Send<CSCrossCraftPlayerSupport_0x609>((ushort) PROTO.cs_crosscraft_playersupport_0x609, s, sc_crosscraft_playersupport_0x609, null);
			}
		}
		
		EndGroup();
	}
	
	/// <summary>
	/// A null stream returns with no message. Result 0 counts as success: the returned support is
	/// added to CraftUI.m_craft and the dialog closes. Any other result keeps the dialog open with
	/// a failure message.
	/// </summary>
	void sc_crosscraft_playersupport_0x609(MemoryStream stream, object arg)
	{
		if(stream == null)
		{
			isSupported = false;
			return;
		}
		
		isSupported = false;
		
		SCCrossCraftPlayerSupport_0x609 st = Serializer.Deserialize<SCCrossCraftPlayerSupport_0x609>(stream);
		if(st.result == 0)
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20738), null);
			CraftUI.m_craft.addPlayerSupport(st.support);
			
			Hide();
			CraftUI.SetSubUI(null);
		}
		else
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20739), null);
		}
	}
	
	/// <summary>
	/// Same flow as the cross handler, but it updates Global.craft_world and clears the sub-UI of
	/// CraftWorldUI.
	/// </summary>
	void sc_worldcraft_playersupport_0x639(MemoryStream stream, object arg)
	{
		if(stream == null)
		{
			isSupported = false;
			return;
		}

		isSupported = false;
		
		SCWorldCraftPlayerSupport_0x639 st = Serializer.Deserialize<SCWorldCraftPlayerSupport_0x639>(stream);
		if(st.result == 0)
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20738), null);
			Global.craft_world.addPlayerSupport(st.support);
			
			Hide();
			CraftWorldUI.SetSubUI(null);
		}
		else
		{
			__BaseUI.GetMessageBox().setMessage(string.Empty, load_str(20739), null);
		}
	}
	
	/// <summary>
	/// The icon id is the asset name with "face" removed, and it is compared with both players'
	/// icons, so one face can fill both sides. Until it arrives, the card is drawn without a
	/// portrait.
	/// </summary>
	protected override void AssetLoaded (string AssetName)
	{
		if(AssetName.Contains("face"))
		{
			uint id = uint.Parse(AssetName.Replace("face", string.Empty));
			if(id == left_player.icon)
				leftface = BaseAsset.LoadTexture(AssetName);
			if(id == right_player.icon)
				rightface = BaseAsset.LoadTexture(AssetName);
		}
	}
}
