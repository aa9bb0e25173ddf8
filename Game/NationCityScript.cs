/*
 * Scene component on a nation city's mesh that links it to the city record with the id idcity.
 * Each GUI pass projects the top of its box collider to the screen and draws a vertical name
 * banner coloured by the owning side. Hovering registers a "NationCity" tooltip. A mouse release
 * that a raycast confirms may request city info and then either opens NationUI's command list or
 * starts a portal. AddFire/RemFire and AddArrow/RemArrow attach and detach effect children, each
 * kept to at most one instance.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using game.net.data.StoC;
using game.net.data.CtoS;
using game.net;

public class NationCityScript : MeshScript
{
    public int idcity;
    public static Color NeutralColor = new Color(0.8f, 0.8f, 0.8f, 1f);
    public static Color RedColor = new Color(1f, 0.2f, 0f, 1f);
    public static Color BlueColor = new Color(0f, 1f, 1f, 1f);
    private Database.NationCity m_city;
    private GameObject war_fire;
    private GameObject city_arrow;
    public override void Start()
    {
        // The lookup may return null if the city data is not there yet. MyMouseUp tries again, and
        // Phone_OnGUI draws nothing until it succeeds.
        if (m_city == null)
            m_city = Global.nation_.getCity((uint)idcity);
    }
    private void Update()
    {

    }

    public void AddFire()
    {
        // Only one fire instance is created; later calls do nothing while one exists.
        if (war_fire == null)
        {
            war_fire = BaseAsset.Instantiate_mainAsset("nation_war/war_fire") as GameObject;
            if (war_fire != null)
            {
                war_fire.transform.parent = transform;
                // Placed one unit above the city's origin in its local space.
                war_fire.transform.localPosition = new Vector3(0, 1, 0);
                war_fire.transform.localRotation = Quaternion.identity;
            }
        }
    }
    public void RemFire()
    {
        if (war_fire != null)
        {
            // The effect is stopped, and its object is destroyed three seconds later. The field is
            // cleared immediately, so AddFire can create a new instance during that delay.
            DetailEffectControl ctrl = war_fire.GetComponent<DetailEffectControl>();
            if (ctrl != null)
            {
                ctrl.Stop();
            }
            Destroy(war_fire, 3.0f);
            war_fire = null;
        }
    }

    public void AddArrow(string asset)
    {
        if (city_arrow == null)
        {
            city_arrow = BaseAsset.Instantiate_mainAsset(asset) as GameObject;
            // Scale is doubled, and the arrow is placed 8 units along the city's up axis. Position
            // and rotation are set in world space before parenting; assigning transform.parent
            // keeps that world pose.
            city_arrow.transform.localScale *= 2;
            city_arrow.transform.position = transform.position + transform.up * 8;
            city_arrow.transform.rotation = transform.rotation;
            city_arrow.transform.parent = transform;
        }
    }
    public void RemArrow()
    {
        if (city_arrow != null)
        {
            Destroy(city_arrow);
            city_arrow = null;
        }
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        // The flag keeps the tooltip from being registered again on every enter event.
        if (ShowTooltip == false)
        {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "NationCity");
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
        TooltipUI ttui = GetTooltipUI();
		if (tip == "NationCity") 
		{
			ttui.ShowTooltipNationCity (idcity, string.Empty);
		} 
    }
    protected override void MyMouseDown()
    {
        // Passes the event to this object and its ancestors. DontRequireReceiver avoids an error
        // if none of them handles it.
        SendMessageUpwards("SphereMouseDown", SendMessageOptions.DontRequireReceiver);
    }

    protected override void MyMouseUp()
    {
        SendMessageUpwards("SphereMouseUp", SendMessageOptions.DontRequireReceiver);
        // The mouse-up message is forwarded before this check, so ancestors receive it even when
        // the city is hidden or disabled.
        if (!IsVisible() || !IsEnable())
        {
            return;
        }
		if (m_city == null) {
			m_city = Global.nation_.getCity ((uint)idcity);
			if(m_city == null)
				return;
		}
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hitInfo;

        // Confirms that the pointer is still over this city's collider, within 1000 units, at
        // release.
        if (gameObject.collider == null || !gameObject.collider.Raycast(ray, out hitInfo, 1000f))
        {
            return;
        }

        // Requests city info only for the city the viewer is in, and only when their status is not
        // BATTLE_WIN. NationUI.sc_crossnation_cityinfo_0x61D receives the reply.
        if (idcity == (Global.nation_.me as Database._nation_character).city && (Global.nation_.me as Database._nation_character).status != NationPlayerStatus.NationPlayerStatus_BATTLE_WIN)
        {
            game.net.data.CtoS.CSCrossNationCityInfo_0x61D crossCityInfo = new game.net.data.CtoS.CSCrossNationCityInfo_0x61D();
            crossCityInfo.idcity = (uint)idcity;
            RootUI.m_client.Send<game.net.data.CtoS.CSCrossNationCityInfo_0x61D>((ushort)CtoS_NationOpcodes.opcode_CrossNationCityInfo_0x61D, crossCityInfo, NationUI.sc_crossnation_cityinfo_0x61D);
        }

        // NationUI.doPortal decides whether a click opens the command list or starts a portal to
        // this city.
        if (!NationUI.doPortal)
        {
            NationUI.addCommands((uint)idcity);
        }
        else
        {
            GameObject nationui_go = GameObject.Find("Nation/NationUI");
            NationUI nationui = nationui_go.GetComponent<NationUI>();
            nationui.goPortal((uint)idcity);
        }
    }

    protected override void MyMouseOver()
    {
        TooltipUI.setTooltip(this, "NationCity");
    }
    protected override void Phone_OnGUI()
    {
        if (m_city == null) return;
        if (Camera.main == null)
            return;
        GUI.depth = UIDepth_Scene;
        BoxCollider bc = collider as BoxCollider;
        // The top centre of the box collider, in world space, projected to screen coordinates. The
        // next line flips y to GUI's top-left origin.
        Vector3 pos = Camera.main.WorldToScreenPoint(transform.TransformPoint(new Vector3(0, bc.center.y + bc.size.y / 2, 0)));

        pos.y = (float)Screen.height - pos.y;

        _textNCenter.wordWrap = true;
        Vector2 testV = _textNCenter.CalcSize(new GUIContent(m_city.data.name));
        float ch = _textNCenter.CalcHeight(new GUIContent(m_city.data.name), _fontSize);
        switch (m_city.side)
        {
            case NationSide.NationSide_Red:
                // A 17x66 banner whose style depends on the owner. It sits 30 px right of the
                // projected point, with its bottom 10 px above it.
                Label(new Rect(pos.x + 30, pos.y - 66 - 10, 17, 66), string.Empty, NationUI.ui_di_chengchi);
                break;
            case NationSide.NationSide_Blue:
                Label(new Rect(pos.x + 30, pos.y - 66 - 10, 17, 66), string.Empty, NationUI.ui_di_chengchi1);
                break;
            case NationSide.NationSide_Neutral:
                Label(new Rect(pos.x + 30, pos.y - 66 - 10, 17, 66), string.Empty, NationUI.ui_di_chengchi2);
                break;
        }
        // Centres the name inside the banner. The label is only _fontSize wide with word wrap on,
        // and ch is the text's wrapped height at that width. The name is then centred vertically
        // with (66 - ch)/2.
        Label(new Rect(pos.x + 30 + (17 - _fontSize) / 2, pos.y - 66 + (66 - ch) / 2 - 10, _fontSize, ch), m_city.data.name, _textNCenter, _clrWhite, _fontSize);
        // A ui_icon_jz icon is drawn just below the banner when CrossNation reports buff duel time
        // for this city.
        if (Database.CrossNation.gotBuffDuelTime((int)m_city.idcity))
        {
            Label(new Rect(pos.x + 30 - 7, pos.y - 10, 31, 30), string.Empty, NationUI.ui_icon_jz);
        }
    }
}
