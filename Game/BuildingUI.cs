/*
 * Shows a bottom panel of building cards that the player can page through. Clicking an unlocked
 * card hands the chosen building to BuildingBuildUI for placement. MyLoading must run first: it
 * resets state, builds the card list from the "building" templates, queues the icon assets and
 * starts loading. AssetLoaded then fills in the icons, and Show loads the panel's own textures and
 * buttons. Update slides the panel vertically (yoffset) and the card strip horizontally (xoffset),
 * and Phone_OnGUI draws from both offsets. The panel shares state with other screens through
 * BuildingBuildUI.m_bBuildVisible and MainUI.heightBottomFrame.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class BuildingUI : BaseUI
{
	/// <summary>
	/// Panel textures, loaded from the ui_building bundle in Show; null until Show has run.
	/// </summary>
	private Texture2D texTitle = null;
	private Texture2D texLock = null;
	private Texture2D texBottom = null;
	GUIStyle styBar = new GUIStyle ();
	
	private _ButtonStyle btnDetail = new _ButtonStyle ();
	private _ButtonStyle btnBuild = new _ButtonStyle ();

	private _ButtonStyle btnPrev = new _ButtonStyle();
	private _ButtonStyle btnNext = new _ButtonStyle();
	
	/// <summary>
	/// Buttons stacked on the right: return and adjust. The list is rebuilt in each Show.
	/// </summary>
	List<_ButtonMain> btnRight = new List<_ButtonMain> ();
	
	/// <summary>
	/// Built in MyLoading with one BuildingType per id in sort_types; each holds the templates
	/// listed under it.
	/// </summary>
	private List<BuildingType> buildingTypes = null;
	private Rect m_TypeRc = new Rect ();
	
	/// <summary>
	/// The type whose buildings are drawn and paged; MyLoading sets it to the first entry.
	/// </summary>
	BuildingType curType;
	/// <summary>
	/// Zero-based page; each page holds num cards as computed in Update and Phone_OnGUI.
	/// </summary>
	private int m_iPage = 0;
	
	/// <summary>
	/// Horizontal scroll in pixels. Update eases it toward page * 109.
	/// </summary>
	private float xoffset = 0;
	/// <summary>
	/// Vertical slide of the panel. It rises to 200 while open and falls while closing.
	/// </summary>
	private float yoffset = 0;
	/// <summary>
	/// While true, Update slides the panel down and, once yoffset drops below 0, runs OnClose and
	/// clears this flag.
	/// </summary>
	private bool isclosing = false;
	/// <summary>
	/// Its order gives the sort rank in MyLoading. Type 0 collects every template whose type is
	/// neither 1 nor 7.
	/// </summary>
	private static readonly uint[] sort_types = new uint[]{ 0 };
	
	/// <summary>
	/// Screen rect of the last unlocked card drawn, exposed through getBuildRc.
	/// </summary>
	private Rect m_BuildRc = new Rect();

    public override void Start()
    {
        visible_count = false;
        base.Start();
    }
	
	/// <summary>
	/// Undoes what MyLoading set: it clears the build flag, puts the bottom frame back to 87 and
	/// broadcasts EnableMouseDown and VisibleMesh.
	/// </summary>
	void MyClose()
	{
		Hide();
		BuildingBuildUI.m_bBuildVisible = false;
        MainUI.heightBottomFrame = 87;
        BroadcastMessage("EnableMouseDown", SendMessageOptions.DontRequireReceiver);
        BroadcastMessage("VisibleMesh", SendMessageOptions.DontRequireReceiver);
	}
	/// <summary>
	/// Hides the panel and restores the bottom frame, but leaves m_bBuildVisible set and the mouse
	/// and mesh state as MyLoading left them, because BuildingBuildUI has just taken over.
	/// </summary>
	void BuildClose()
	{
		Hide();
        MainUI.heightBottomFrame = 87;
	}

    public void MyLoading()
    {
        // Paired with BaseAsset.lds.Hide() in Show.
        BaseAsset.lds.Visible_sub();

        isclosing = false;
        m_iPage = 0;
        xoffset = 0;
        yoffset = 0;
        BuildingBuildUI.m_bBuildVisible = true;
        BroadcastMessage("DisableMouseDown", SendMessageOptions.DontRequireReceiver);
        BroadcastMessage("HideMesh", SendMessageOptions.DontRequireReceiver);
		MainUI.heightBottomFrame = 0;
        buildingTypes = null;
        if (buildingTypes == null)
        {
            buildingTypes = new List<BuildingType>();

            // Tracks the locked building with the lowest open_level. It is added once after the
            // scan, so the list also shows the next building to unlock. Example: at level 5, with
            // locked buildings at levels 7 and 9, the level-7 one is kept.
            Database._building bi=null;

            foreach (uint id in sort_types)
            {
                Database._building_type temp_type = Global.getTemplate("building_type", id) as Database._building_type;
                BuildingType bt = new BuildingType(temp_type);
                

                buildingTypes.Add(bt);

                Hashtable buildings = Global.getTemplates("building");
                foreach (DictionaryEntry ibi in buildings)
                {
                    Database._building temp = ibi.Value as Database._building;
                    if (temp.open_level > Global.character_.level)
                    {
                        if (bi == null || bi.open_level > temp.open_level)
                        {
                            bi = temp;
                        }
                        continue;
                    }

                    // Templates that fail the prerequisite or count check are skipped without
                    // becoming bi.
                    if (!Global.character_.hasBuilding(temp.prebuilding))
                    {
                        continue;
                    }
                    if (!Global.character_.limitBuildingCount(temp))
                    {
                        continue;
                    }

                    if ((bt.id==0 && temp.type!= 1 && temp.type!= 7) || temp.type == bt.id)
                    {
                        bt.buildings.Add(new BuildingTemplate(temp));
                    }
                }

                if (bi != null)
                {
                    bt.buildings.Add(new BuildingTemplate(bi));
                }
                
                // Sorts by each template type's index in sort_types, then by open_level. A type
                // not in sort_types keeps rank 0. With sort_types = {0}, every template ranks 0,
                // so the order is open_level alone and bi sorts after the unlocked ones.
                bt.buildings.Sort(
                    delegate(BuildingTemplate a, BuildingTemplate b)
                    {
                        int i = 0, j = 0;
                        for (int k = 0; k < sort_types.Length; k++)
                        {
                            if (a.type == sort_types[k])
                            {
                                i = k;
                            }
                            if (b.type == sort_types[k])
                            {
                                j = k;
                            }
                        }
                        if (i != j)
                        {
                            return i.CompareTo(j);
                        }
                        return a.open_level.CompareTo(b.open_level);
                    }
                );
                
            }
            curType = buildingTypes[0];
        }

        // Queues the panel bundle plus one icon per template, named "building" + icon; AssetLoaded
        // picks the icons up.
        AddAsset("ui_building");

        foreach (BuildingType bt in buildingTypes)
        {
            foreach (BuildingTemplate b in bt.buildings)
            {
                AddAssetSub("building" + b.icon);
            }
        }
        CollectingStart(false);
        StartLoading();
    }

    /// <summary>
    /// Every template whose icon is still null is tried again, so icons already loaded are kept.
    /// </summary>
    protected override void AssetLoaded(string AssetName)
    {
        foreach (BuildingType bt in buildingTypes)
        {
            foreach (BuildingTemplate b in bt.buildings)
            {
                if (b.texIcon == null)
                {
                    b.texIcon = BaseAsset.LoadTexture("building" + b.icon);
                }
            }
        }
    }

    protected override void Show()
    {
        BaseAsset.lds.Hide();

        Visible();
        Enable();

        m_bInit = true;

        AssetBundle temp = BaseAsset.was.GetAsset("ui_building");
        // Cleared first so that a repeated Show does not duplicate the right-side buttons.
        btnRight.Clear();
        btnRight.Add(new _ButtonMain(_texReturn, string.Empty, 62, _iconMask2, _return, null));
        btnRight.Add(new _ButtonMain(temp, "icon_yidong", string.Empty, 62f, _iconMask2, _adjust, null));

        texTitle = temp.Load("ui_biaoti") as Texture2D;
        texLock = temp.Load("ui_zhegai") as Texture2D;
        styBar.normal.background = temp.Load("ui_bar") as Texture2D;
        // A 16-pixel border keeps the bar's edges unstretched while its middle scales with the
        // card.
        styBar.border = new RectOffset(16, 16, 16, 16);
        texBottom = temp.Load("ui_jianbian") as Texture2D;

        btnDetail.make(temp, "button_xiang", false);

        btnPrev.make(temp, "button_left", false);
        btnNext.make(temp, "button_right", false);

    }

    /// <summary>
    /// Closes at once through MyClose, with no slide, and then opens BuildingBuildUI with no
    /// building.
    /// </summary>
    void _adjust()
    {
        isclosing = true;
        MyClose();

        BuildingBuildUI ui = GetComponent<BuildingBuildUI>();
        ui.MyLoading(null, null);
    }

	/// <summary>
	/// Draws an icon and text inside rc, then moves rc right by its width so that calls lay out in
	/// a row.
	/// </summary>
	private void drawResource( ref Rect rc, string msg, Color clr, Texture2D icon )
	{
		GUI.BeginGroup (rc);
		
		GUI.DrawTexture (_rect(0, 0, 23, 23), icon);
		Label (_rect(30, 1, 100, 22), msg, _numLeft, clr);
		
		GUI.EndGroup ();
		rc.x += rc.width;
	}
	
	/// <summary>
	/// A zero cost draws nothing and leaves rc and bRight unchanged. Otherwise the calls alternate
	/// between two columns. With bRight true, the entry is drawn at x and x becomes x+70. The next
	/// entry is drawn there, then x goes back by 70 and y moves down 30, giving a two-column grid.
	/// </summary>
	private void drawConsume( ref Rect rc, uint consume, Texture2D icon, ref bool bRight )
	{
		if (consume <= 0)
		{
			return;
		}
		
		GUI.BeginGroup (rc);
		GUI.Label (new Rect (10, 0, 60, 34), string.Empty, _box13Style);
		Label (_rect(25, 0, 55, 34), consume.ToString(), _numLeft, _clrWhite);
		if (icon != null) GUI.DrawTexture (_rect(0, 5, icon.width, icon.height), icon);
		GUI.EndGroup ();
		
		if (bRight)
		{
			rc.x += 70;
		}
		else
		{
			rc.x -= 70;
			rc.y += 30;
		}
		
		bRight = !bRight;
	}
	
	private void BuildingClose()
	{
	}
	public bool isCurType()
	{
		return true;
	}
	public Rect getTypeRc()
	{
		return m_TypeRc;
	}
	public Rect getBuildRc()
	{
		return m_BuildRc;
	}

    void Update()
    {
        if (isclosing)
        {
            if (yoffset > 0)
            {
                // Moves at 1000 px/s, so closing from 200 takes about 0.2 s.
                yoffset -= Time.deltaTime * 1000;
                if (yoffset < 0)
                {
                    if (OnClose != null)
                    {
                        OnClose();
                    }

                    isclosing = false;
                }
            }
        }
        else
        {
            if (yoffset < 200)
            {
                yoffset += Time.deltaTime * 1000;
                if (yoffset > 200)
                {
                    yoffset = 200;
                }
            }

            // The card area is the screen width minus 230 px of margins, and each card slot is 109
            // px wide. Example: at 1024 px, width is 794 and num is 7. With 10 buildings on page
            // 1, the target is min(14, 10) * 109 = 1090.
            int width = Screen.width - 110 - 120;
            int num = width / 109;
            int page = (m_iPage + 1) * num;
            if (page > curType.buildings.Count)
            {
                page = curType.buildings.Count;
            }

            if (xoffset < page * 109)
            {
                // The speed scales with num, so a whole page scrolls in about 0.2 s.
                xoffset += Time.deltaTime * (num * 109 / 0.2f);
                if (xoffset > page * 109)
                {
                    xoffset = page * 109;
                }
            }
            else if (xoffset > page * 109)
            {
                xoffset -= Time.deltaTime * (num * 109 / 0.2f);
                if (xoffset < page * 109)
                {
                    xoffset = page * 109;
                }
            }
        }
    }

	protected override void Phone_OnGUI()
	{
		BeginGroup (_rectB(0, yoffset, Screen.width, 200));

        draw_right_bar();
		
		// 建筑物显示

        int width = Screen.width - 110 - 120;
        int num = width / 109;



        BeginGroup(_rect(50, 0, width, 178));
        for (int i = 0; i < curType.buildings.Count; i++)
        {
            // Card i sits at width + i*109 - xoffset. On page 0 with 7 cards per page, xoffset is
            // 763 at 1024 px, so card 0 lands at 31 and card 7 at 794, the right edge. When
            // xoffset is 0 the cards start off to the right and slide in.
            Rect rcb = _rect(width + i * 109 - xoffset, 50, 109, 128);
            if (rcb.x + rcb.width < 0)
            {
                continue;
            }
            // Cards move right as i grows, so the first card past the edge ends the loop.
            if (rcb.x > _rcCur.width)
            {
                break;
            }

            BuildingTemplate bt = curType.buildings[i];
			
			BeginGroup(rcb);

            Box (_rect(8, 8, 80, 80), new GUIContent(string.Empty, "building" + bt.id), bt.texIcon);
            GUI.Label(_rect(0, 0, 96, 128), string.Empty, styBar);
            ShadowLabel(_rect(0,93,96,20), bt.name, _textCenter, _clrGreen, 14);
			
			// Uses the same three checks as MyLoading and BuildBuilding. The level-locked entry
			// from bi fails here and is covered by texLock.
			bool bLock = true;
            if (bt.open_level <= Global.character_.level
                && Global.character_.hasBuilding(bt.prebuilding)
                && Global.character_.limitBuildingCount(bt))
            {
                bLock = false;
            }
			
			if (bLock)
			{		
				Box (_rect(0, 0, 96, 128), new GUIContent(string.Empty, "Building" + i), texLock);
			}
			else
			{
				// Overwritten on each frame for each unlocked card, so it holds the last one
				// drawn.
				m_BuildRc = GUITOScreen(_rect(0, 0, 96, 128));
				if (_hover6Button.Button(true, _rect(0, 0, 96, 128), new GUIContent(string.Empty, "Building" + i)))
				{
                    // On success the panel slides shut with BuildClose, which keeps build mode on
                    // instead of undoing it.
                    if (BuildBuilding(bt))
                    {
                        Disable();
                        isclosing = true;
                        OnClose = BuildClose;
                    }
				}
			}

			EndGroup();
        }
        EndGroup();

        if (m_iPage > 0 && btnPrev.Button(true, _rect(0, 85, 51, 56), string.Empty))
        {
            --m_iPage;
        }

        // Number of pages is ceil(count / num). Example: 10 buildings at 7 per page give 2 pages,
        // so Next shows only on page 0.
        int page = (int)Math.Ceiling((float)curType.buildings.Count / num);
        if (m_iPage < page - 1 && btnNext.Button(true, _rectR(170, 85, 51, 56), string.Empty))
        {
            ++m_iPage;
        }


        EndGroup();
	
        drawTooltips();
	}

	private void draw_right_bar()
	{
		int idx = 0;
        foreach (_ButtonMain bm in btnRight)
        {
            // Buttons stack 85 px apart.
            BeginGroup(_rectRB(80, 85 + idx * 85, 90, 90));

            bm.Button(_rect(0, 0, 74, 74));

            EndGroup();
            idx++;
        }
	}

	public override void drawTooltips( string tip )
	{
        TooltipUI ttu = GetTooltipUI();
		if (tip.Contains( "Building" ))
		{
            // The text after "Building" is the card index i from Phone_OnGUI, used to index
            // curType.buildings.
            int id = int.Parse(tip.Replace("Building", string.Empty));
			BuildingTemplate temp = curType.buildings[id];
			ttu.ShowTooltipBuildingTemplate( temp, "Building" );
		}
	}
	
	/// <summary>
	/// Slides the panel shut; MyClose runs once the slide ends.
	/// </summary>
	void _return()
	{
	    Disable();
        isclosing = true;
        OnClose = MyClose;
	}

	/// <summary>
	/// Repeats the card checks in order: level, then prerequisite, then count. The first failure
	/// disables all UI and shows a message whose callback re-enables it, and the method returns
	/// false. When all checks pass, BuildingBuildUI.MyLoading is given the building and the method
	/// returns true.
	/// </summary>
	public bool BuildBuilding(Database._building bt)
	{
		if (bt.open_level > Global.character_.level)
		{
            DisableAll();
            GetMessageBox().setMessage(string.Empty, load_str(20194, bt.name, bt.open_level), null, EnableAll );
		}
		else if (!Global.character_.hasBuilding(bt.prebuilding))
		{
            DisableAll();
			// The prerequisite template is looked up only to put its name in the message.
			Database._building dbtemp = Global.getTemplate ("building", (uint)bt.prebuilding) as Database._building;
            GetMessageBox().setMessage(string.Empty, load_str(20195, dbtemp.name, bt.name), null, EnableAll);
		}
        else if (!Global.character_.limitBuildingCount(bt))
        {
            DisableAll();
            GetMessageBox().setMessage(string.Empty, load_str(20196), null, EnableAll);
        }
		else
		{
            GetComponent<BuildingBuildUI>().MyLoading(bt, BuildingClose);
            return true;
		}

        return false;
	}
}
