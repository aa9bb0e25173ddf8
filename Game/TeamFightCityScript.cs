/*
 * Drives one city object on the team-fight map: it adds and removes fire and arrow effects, shows
 * a hover tooltip, handles clicks and draws a name plate above the city. The city record is looked
 * up from Global.teamfight_ by idcity in Start, and again on mouse-up if it is still missing. A
 * click that passes the visibility and collider checks may request city info from the server, then
 * acts on TeamFightUI.specialCmd. Web_OnGUI draws nothing until the record is found.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;

public class TeamFightCityScript : MeshScript 
{
	public int idcity;
	
	private Database.TeamFightCity m_city = null;
	
	// war_fire
	private GameObject war_fire = null;
	private GameObject city_arrow = null;
	
	public static Color NeutralColor = new Color(0.8f,0.8f,0.8f,1f);
	public static Color RedColor = new Color(1f,0.2f, 0f, 1f);
	public static Color BlueColor = new Color(0f,1f,1f,1f);
	
	public override void Start()
    {
		if (m_city == null)
        {		
		    m_city = Global.teamfight_.getCity((uint)idcity);
		}	
	}
	
	void Update () 
    {
	}
	
	public void AddFire()
    {
		if (war_fire == null)
        {
			war_fire = BaseAsset.Instantiate_mainAsset("teamfight/war_fire") as GameObject;
			if (war_fire != null)
			{
				war_fire.transform.parent = this.transform;
				war_fire.transform.localPosition = new Vector3(0,1,0);
				war_fire.transform.localRotation = Quaternion.identity;
			}
		}
	}
	
	public void RemFire()
    {
		if (war_fire != null)
        {
			DetailEffectControl dec = war_fire.GetComponent<DetailEffectControl>();
			if (dec != null)
				dec.Stop();
			// Destruction waits 3 seconds after Stop. The field is cleared at once so a later
			// AddFire creates a fresh instance.
			GameObject.Destroy(war_fire,3f);
			war_fire = null;
		}
	}
	
	public void AddArrow(string asset)
    {
		if (city_arrow == null)
        {
			city_arrow = BaseAsset.Instantiate_mainAsset(asset) as GameObject;
			//和城市大小有关系
			city_arrow.transform.localScale *= 2;
			
			// The arrow is placed 8 units along the city's up axis before parenting. Assigning the
			// parent keeps this world pose.
			city_arrow.transform.position = transform.position + transform.up * 8f;
			city_arrow.transform.rotation = transform.rotation;
			city_arrow.transform.parent = this.transform;
		}
	}

	public void RemArrow()
    {
		if (city_arrow != null)
        {
			GameObject.Destroy(city_arrow);
			city_arrow = null;
		}
	}

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        // The ShowTooltip flag stops the tooltip being set again on repeated enters and cleared
        // when it was never shown.
        if (!ShowTooltip)
        {
            ShowTooltip = true;
			TooltipUI.setTooltip(this, "TeamFightCity");
        }
    }

    protected override void MyMouseExit()
    {
        base.MyMouseExit();
        if (ShowTooltip)
        {
            ShowTooltip = false;
			TooltipUI.setTooltip(this, string.Empty);
        }
	}

	public override void drawTooltips(string tip)
    {
		TooltipUI tt = GetTooltipUI();
        if (tip == "TeamFightCity")
		{
			tt.ShowTooltipTeamFightCity(idcity, string.Empty);	
		}						
	}
	
	protected override void MyMouseDown()
    {
		SendMessageUpwards("SphereMouseDown", SendMessageOptions.DontRequireReceiver);
	}

	protected override void MyMouseUp()
    {
		SendMessageUpwards("SphereMouseUp", SendMessageOptions.DontRequireReceiver);
        // The sphere message is sent before this check, so parents get mouse-up even when the city
        // ignores the click.
        if (!IsVisible() || !IsEnable())
			return;		
		
		if (m_city == null)
        {
		    m_city = Global.teamfight_.getCity((uint)idcity);
			if (m_city == null)
				return;
		}			
		
		Ray camRay = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit myRayHit;
        // Continues only if the mouse ray hits this object's own collider within 1000 units.
        if (gameObject.collider == null || !gameObject.collider.Raycast(camRay, out myRayHit, 1000f))
            return;

		// Clicking the player's own city while their status is not 1 sends a city-info request
		// under opcode 1613, which equals the 0x64D in the message name, and routes the reply to
		// TeamFightUI's handler.
		if (idcity == Global.teamfight_.me.city && Global.teamfight_.me.status != 1)
        {
			CSCrossTeamFightCityInfo_0x64D req = new CSCrossTeamFightCityInfo_0x64D();
			req.idcity = (uint)idcity;
			RootUI.m_client.Send<CSCrossTeamFightCityInfo_0x64D>((ushort)1613, req, TeamFightUI.sc_crossteamfight_cityinfo_0x64D);
		}
		
		// The action depends on the special command currently selected in TeamFightUI; with none
		// selected the city's command panel opens.
		if (TeamFightUI.specialCmd == 0)
        {
			TeamFightUI.addCommands((uint)idcity);
		}
        else if (TeamFightUI.specialCmd == TeamFightCommand.COMMAND.PORTAL)
		{
			BaseUI.GetTeamFightUI().goPortal((uint)idcity);
		}
        else if (TeamFightUI.specialCmd == TeamFightCommand.COMMAND.RUSH)
        {
			BaseUI.GetTeamFightUI().goRush((uint)idcity);
		}
        else if (TeamFightUI.specialCmd == TeamFightCommand.COMMAND.RETREAT)
        {
			BaseUI.GetTeamFightUI().goRetreat((uint)idcity);
		}
	}	
	
	protected override void MyMouseOver()
    {
		TooltipUI.setTooltip(this, "TeamFightCity");
	}
	
    protected override void Web_OnGUI() 
    {
		if (m_city == null)
			return;
		
        GUI.depth = __BaseUI.UIDepth_Scene;
		
		BoxCollider box = collider as BoxCollider;
		// Gives the screen point of the top centre of the box collider. Its y is flipped because
		// GUI coordinates start at the top and screen coordinates at the bottom.
		Vector3 pos = Camera.main.WorldToScreenPoint(transform.TransformPoint(new Vector3(0, box.center.y+box.size.y/2, 0)));
        pos.y = Screen.height - pos.y;
		
		_textNCenter.wordWrap = true;
		
		Vector2 cccsize = _textNCenter.CalcSize(new GUIContent(m_city.data.name));
        float h = _textNCenter.CalcHeight(new GUIContent(m_city.data.name),_fontSize);
		
		// Sides 1, 2 and 3 each pick a banner texture. Other sides draw no banner, but the name is
		// still drawn.
		switch(m_city.side)
        {
		case 2:
		    Label(new Rect(pos.x + 30, pos.y - 66 - 10, 17, 66),string.Empty, TeamFightUI.ui_di_chengchi); 
		    break;
		case 3:
		       Label(new Rect(pos.x + 30, pos.y - 66 - 10, 17, 66),string.Empty, TeamFightUI.ui_di_chengchi1);           
		       break;
		case 1:
		    Label(new Rect(pos.x + 30, pos.y - 66 - 10, 17, 66),string.Empty, TeamFightUI.ui_di_chengchi2);
		    break;
		default:
		    break;
		}

        // Centres the name inside the 17 by 66 banner column. With a text height h of 40, it sits
        // (66-40)/2 = 13 px down from the banner's top.
        Label(new Rect(pos.x+30+(17-_fontSize)/2, pos.y - 66+ (66-h)/2 - 10, _fontSize,h), m_city.data.name, _textNCenter, _clrWhite, _fontSize);
	}
}
