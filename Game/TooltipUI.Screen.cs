/*
 * Collects tooltip requests from other UI screens and draws one tooltip at a time with Unity's
 * immediate-mode GUI. Screens call the static setTooltip with themselves and a key. Update notices
 * a change and asks that screen's drawTooltips to fill in content, or hides the tooltip when the
 * key is empty or the owner null. The Show methods load a drawer object or an info record, record
 * the owner and set TooltipFlag. Update then copies that flag into tttitle and works out section
 * flags, and Web_OnGUI picks the draw routine from tttitle. Drawer tooltips sit beside the screen
 * centre, on the side away from the touch, and their rectangle is kept so that touching it keeps
 * the tooltip open.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Database;

/// <summary>
/// Drives two families of tooltip. The hand-laid ones (General, Skill, Common, Simple, Army) are
/// laid out in this class from info records. The drawer-based ones each use a TooltipDraw subclass
/// that holds its own content and size.
/// </summary>
public class TooltipUI : __BaseUI
{
    public TooltipUI()
    {
    }

    /// <summary>
    /// Static request state shared by every instance: the key and owner last passed to setTooltip,
    /// and whether the request is one-shot. Update compares them with last_tooltip and last_ownerUI
    /// so that it acts only on changes.
    /// </summary>
    static private string tooltip = string.Empty;
    static private bool clear_tooltip = false;
    static private __BaseUI ownerUI = null;
    /// <summary>
    /// Owner and key as of the last Update that acted on a request. Repeating the same request
    /// every frame therefore triggers no new drawTooltips call.
    /// </summary>
    static private MonoBehaviour last_ownerUI = null;
    static private string last_tooltip = string.Empty;
    /// <summary>
    /// True while the first touch lies inside tooltipRect. While set, Update does not hide the
    /// tooltip and tiponleft keeps the current side, so the player can touch the open tooltip
    /// itself.
    /// </summary>
    public static bool clickTooltip = false;
    /// <summary>
    /// Anchor point for the hand-laid tooltips. Its y is used as Screen.height minus tippos.y, so
    /// it counts from the bottom edge. A point outside the screen clears the current tooltip in
    /// Web_OnGUI.
    /// </summary>
    public static Vector2 tippos = new Vector2(0,0);
    /// <summary>
    /// Styles for the hand-laid tooltips, set up in TooltipInit. The background of tticonstyle is
    /// replaced with the icon of each Skill, Speciality or Army request.
    /// </summary>
    private GUIStyle tttextstyle = new GUIStyle();
    private GUIStyle tticonstyle = new GUIStyle();
    private GUIStyle ttdescstyle = new GUIStyle();
    private GUIStyle ttspecstyle = new GUIStyle();
    private GUIStyle ttcommonstyle = new GUIStyle();
    private GUIStyle ttdropstyle = new GUIStyle();

    /// <summary>
    /// Styles created in TooltipInit and null before it. ShowTooltipGeneral uses text_warp_white to
    /// measure wrapped text, so it must not run before PostInit.
    /// </summary>
    private GUIStyle text_right_green = null;
    private GUIStyle text_left_gold = null;
    private GUIStyle text_left_green = null;
    private GUIStyle text_warp_white = null;
	
	/// <summary>
	/// Set by tiponleft to "Left" or "Right", or by set_tip_side to any string. DrawTooltip places
	/// drawer tooltips left or right of the screen centre accordingly, and starts x at the centre
	/// for any other value.
	/// </summary>
	static private string tip_side = string.Empty;
	/// <summary>
	/// Screen rectangle of the last drawer tooltip drawn by DrawTooltip. It is reset to an empty
	/// Rect when Update hides the tooltip, and on a fresh touch outside the equipment screen.
	/// Update and tiponleft test touches against it.
	/// </summary>
	static public Rect tooltipRect = new Rect();

	/// <summary>
	/// Drawer that receives AssetLoaded notifications. Asset arrivals reach a drawer only if a Show
	/// method has assigned it here.
	/// </summary>
	private TooltipDraw m_tdCur = null;

    /// <summary>
    /// Set by Show methods that use info records, so that the next Update works out which sections
    /// to show. Only the General and Item branches of Update clear it.
    /// </summary>
    private bool needadjust = false;
    /// <summary>
    /// Owner string of the shown tooltip. HideTooltip with a non-empty owner hides only when that
    /// owner matches this value.
    /// </summary>
    private string ttowner = string.Empty;
    /// <summary>
    /// Copy of TooltipFlag taken at each Update. Web_OnGUI dispatches on this copy, so a Show call
    /// takes effect from the next Update onward.
    /// </summary>
    private string tttitle = string.Empty;
    /// <summary>
    /// Section visibility flags worked out in Update from GenInfo and ItemInfo. DrawTooltipGen and
    /// DrawTooltipItem shrink their boxes for each section turned off.
    /// </summary>
    private bool ttgenspec = true;
    private bool ttgenskill = true;
    private bool ttitem_isenchantable = true;
    private bool ttitem_base = true;
    private bool ttitem_add = true;
    private bool ttitem_spec = true;
    private bool ttitem_set = true;
    /// <summary>
    /// Kind of tooltip requested by the latest Show call, or empty when hidden.
    /// </summary>
    private string TooltipFlag = string.Empty;

    /// <summary>
    /// Info records for the hand-laid tooltips. Show methods replace them with the caller's object,
    /// except Common and Simple requests, which overwrite fields of the existing record.
    /// </summary>
    private TooltipGeneral GenInfo = new TooltipGeneral();
    private TooltipItem ItemInfo = new TooltipItem();
    private TooltipSkill SkillInfo = new TooltipSkill();
    private TooltipSpeciality SpecialityInfo = new TooltipSpeciality();
    private TooltipCommon CommonInfo = new TooltipCommon();
    private TooltipSimple SimpleInfo = new TooltipSimple();
    private TooltipArmy ArmyInfo = new TooltipArmy();

    /// <summary>
    /// One drawer per drawer-based tooltip kind, created once and reused. Each Show call loads new
    /// content into the existing drawer instead of creating another.
    /// </summary>
    private TooltipDraw_Skill m_tdSkill = new TooltipDraw_Skill();
    private TooltipDraw_TalSkill m_tdTalSkill = new TooltipDraw_TalSkill();
    private TooltipDraw_TalSpeciality m_tdTalSpeciality = new TooltipDraw_TalSpeciality();
    private TooltipDraw_TalCondition m_tdTalCondition = new TooltipDraw_TalCondition();
    private TooltipDraw_General m_tdGeneral = new TooltipDraw_General();
    private TooltipDraw_General_R m_tdGeneralR = new TooltipDraw_General_R();
    private TooltipDraw_Artifact m_tdArtifact = new TooltipDraw_Artifact();
    private TooltipDraw_CombatPoint m_tdCombatPoint = new TooltipDraw_CombatPoint();
    private TooltipDraw_Item m_tdItem = new TooltipDraw_Item();
    private TooltipDraw_ItemPart m_tdItemPart = new TooltipDraw_ItemPart();
    private TooltipDraw_Material m_tdMaterial = new TooltipDraw_Material();
    private TooltipDraw_Drops m_tdDrops = new TooltipDraw_Drops();
    private TooltipDraw_Troop m_tdTroop = new TooltipDraw_Troop();
    private TooltipDraw_Chest m_tdChest = new TooltipDraw_Chest();
    private TooltipDraw_ArenaBonus m_tdArenaBonus = new TooltipDraw_ArenaBonus();
    private TooltipDraw_Content m_tdContent = new TooltipDraw_Content();
    private TooltipDraw_StarTechSummary m_tdStarTechSum = new TooltipDraw_StarTechSummary();
    private TooltipDraw_Building m_tdBuilding = new TooltipDraw_Building();
    private TooltipDraw_BuildingTemplate m_tdBuildingTemplate = new TooltipDraw_BuildingTemplate();
    private TooltipDraw_Amulet m_tdAmulet = new TooltipDraw_Amulet();
    private TooltipDraw_AmuletTemplate m_tdAmuletTemplate = new TooltipDraw_AmuletTemplate();
    private TooltipDraw_Gem m_tdGem = new TooltipDraw_Gem();
    private TooltipDraw_ArenaChallenger m_tdChallenger = new TooltipDraw_ArenaChallenger();
    private TooltipDraw_DivineGenSkill m_dgSkill = new TooltipDraw_DivineGenSkill();
    private TooltipDraw_CraftBonus m_craftBonus = new TooltipDraw_CraftBonus();
    private TooltipDraw_CrossCraftPlayer m_tdCCP = new TooltipDraw_CrossCraftPlayer();
    private TooltipDraw_JXHelpContent m_jxHelpContent = new TooltipDraw_JXHelpContent();
    private TooltipDraw_JxBonusList m_jxBonusList = new TooltipDraw_JxBonusList();
    private TooltipDraw_FlowerMess m_flower = new TooltipDraw_FlowerMess();
    private TooltipDraw_Buddy m_buddy = new TooltipDraw_Buddy();
    private TooltipDraw_WoodWarHelp m_woodwarhelp = new TooltipDraw_WoodWarHelp();
    private TooltipDraw_WoodWarXQ m_woodwarxq = new TooltipDraw_WoodWarXQ();
    private TooltipDraw_WoodWarBX m_woodwarbx = new TooltipDraw_WoodWarBX();
    private TooltipDraw_Rune m_rune = new TooltipDraw_Rune();
    private TooltipDraw_RuneSlot m_runeslot = new TooltipDraw_RuneSlot();
    private TooltipDraw_RuneActive m_runeactive = new TooltipDraw_RuneActive();
    private TooltipDraw_FairyCond m_tdFairyCond = new TooltipDraw_FairyCond();
    private TooltipDraw_LongEight m_longeight = new TooltipDraw_LongEight();
    private TooltipDraw_DragonHead m_dragonhead = new TooltipDraw_DragonHead();
    private TooltipDraw_SpiritSkill m_spiritskill = new TooltipDraw_SpiritSkill();
    private TooltipDraw_ConvoyPlayers m_tdConvoyPlayer = new TooltipDraw_ConvoyPlayers();
    private TooltipDraw_NationCard m_tdNationCard = new TooltipDraw_NationCard();
    private TooltipDraw_NationCity m_tdNationCity = new TooltipDraw_NationCity();
    private TooltipDraw_NationPlayer m_tdNationPlayer = new TooltipDraw_NationPlayer();
    private TooltipDraw_NationServers m_tdNationServers = new TooltipDraw_NationServers();
    private TooltipDraw_TeamFightCity m_tdTeamFightCity = new TooltipDraw_TeamFightCity();
    private TooltipDraw_TeamFightPlayer m_tdTeamFightPlayer = new TooltipDraw_TeamFightPlayer();
    private TooltipDraw_CraftWorldCalendar m_craftcalendar = new TooltipDraw_CraftWorldCalendar();

    /// <summary>
    /// Overload that keeps the request in place across Updates until another setTooltip call
    /// replaces it.
    /// </summary>
    static public void setTooltip(__BaseUI ui, string tip)
    {
        setTooltip(ui, tip, false);
    }

    /// <summary>
    /// Only stores the request for Update; nothing is drawn here. With bClear true, Update acts on
    /// the request once and then resets owner and key, so the tooltip hides again on the following
    /// Update unless clickTooltip is set.
    /// </summary>
    static public void setTooltip(__BaseUI ui, string tip, bool bClear)
    {
        ownerUI = ui;
        tooltip = tip;
        clear_tooltip = bClear;
    }

	public void setTDCur(TooltipDraw td) { m_tdCur = td; }
    public override void Start()
    {
        visible_count = false;
        base.Start();
    }

    void Update()
    {		
		// Only the first touch is tested. With no touches the flag keeps its last value, so
		// lifting the finger does not change it.
		if( Input.touchCount > 0 )
		{			
			if( tooltipRect.Contains(Input.touches[0].position) )
			{
				clickTooltip = true;
			}
			else
			{
				clickTooltip = false;
			}	
		}
		
        // Acts only when the request changed since the last Update that acted, or while a one-shot
        // request is pending. In the normal case drawTooltips therefore runs once per change, not
        // every frame.
        if (clear_tooltip || ownerUI != last_ownerUI || tooltip != last_tooltip)
        {
            // A null owner, an empty key or the key "Background" all mean no tooltip. Hiding is
            // skipped while clickTooltip is set, which keeps the tooltip open while the player
            // touches it.
            if (ownerUI == null || tooltip == string.Empty || tooltip == "Background")
            {					
                if (!clickTooltip)
                {
                    HideTooltip(string.Empty);
                    tooltipRect = new Rect();
                }
            }
            else
            {
                // The owner screen decides what the key means. Any Show call it makes sets
                // TooltipFlag, which this Update copies into tttitle a few lines below.
                ownerUI.drawTooltips(tooltip);
            }

            // Recorded in the hide branch too, so an empty request is acted on only once.
            last_ownerUI = ownerUI;
            last_tooltip = tooltip;
        }
        // Reset after the comparison above, so the one-shot request is drawn in this Update and
        // seen as a change to no tooltip in the next. clear_tooltip itself stays true, so each
        // later Update also takes the hide branch until setTooltip is called with bClear false.
        if (clear_tooltip)
        {
            ownerUI = null;
            tooltip = string.Empty;
        }

        // Copies the requested kind once per frame. Web_OnGUI may clear both values afterwards
        // when tippos is off screen.
        tttitle = TooltipFlag;
        if (needadjust == true)
        {
            // A General tooltip hides its skill and speciality rows when those strings are empty,
            // and DrawTooltipGen subtracts 20 pixels for each hidden row.
            if (tttitle == "General")
            {
                if (GenInfo.gen_active_skill == string.Empty)
                    ttgenskill = false;
                else
                    ttgenskill = true;

                if (GenInfo.gen_speicalies == string.Empty)
                    ttgenspec = false;
                else
                    ttgenspec = true;

                needadjust = false;
            }
            else if (tttitle == "Item")
            {
                // Item flags: the enchant line shows only when maxlevel is positive, and the base
                // and added stat blocks only when their counts are positive. The speciality and
                // set blocks show only when their names are non-empty.
                if (ItemInfo.maxlevel > 0)
                    ttitem_isenchantable = true;
                else
                    ttitem_isenchantable = false;
                if (ItemInfo.basecount > 0)
                    ttitem_base = true;
                else
                    ttitem_base = false;
                if (ItemInfo.addcount > 0)
                    ttitem_add = true;
                else
                    ttitem_add = false;
                if (ItemInfo.specname == string.Empty)
                    ttitem_spec = false;
                else
                    ttitem_spec = true;
                if (ItemInfo.setname == string.Empty)
                    ttitem_set = false;
                else
                    ttitem_set = true;

                needadjust = false;
            }
        }
    }

    /// <summary>
    /// Sets the side for drawer tooltips until tiponleft changes it on a later touch.
    /// </summary>
    public void set_tip_side(string side)
    {
        tip_side = side;
    }

    /// <summary>
    /// Picks tip_side from the first touch so the tooltip opens in the half of the screen away from
    /// the finger. A touch at x 800 on a 1024-wide screen lies past 512, so the side becomes
    /// "Left". With no touches, or while clickTooltip is set, the side stays as it was.
    /// </summary>
    void tiponleft()
    {
		if ( clickTooltip )
		{
			return;
		}
		
        if (Input.touchCount > 0)
        {
        	// While the equipment screen has tooltips set, the current tooltip rectangle is kept.
        	// A touch outside it moves the side to the far half, and a touch inside it leaves the
        	// side as it was.
        	if (Global.showEquipmentUI && Global.EquipmentUI_isSetToolTips)
        	{
        		if ( !tooltipRect.Contains(Input.touches[0].position) )
        		{
        			if (Input.touches[0].position.x > Screen.width / 2)
			            tip_side = "Left";
			        else
			            tip_side = "Right";
        		}
				else
				{
					clickTooltip = false;								
				}
        	}
        	else
        	{
        		// In every other screen a touch starts afresh. The click flag and the stored
        		// rectangle are cleared before the side is chosen, and DrawTooltip records a new
        		// rectangle later in the same GUI pass.
        		clickTooltip = false;
	        	tooltipRect = new Rect();
	        	
	            if (Input.touches[0].position.x > Screen.width / 2)
		            tip_side = "Left";
		        else
		            tip_side = "Right";        		
        	}            				
        	
			
        }
    }

    /// <summary>
    /// Draws whichever tooltip tttitle names, at tooltip depth. Titles with no branch draw nothing.
    /// The "Resource", "Area", "AreaMonster" and "WorldCity" branches are empty statements and also
    /// draw nothing.
    /// </summary>
    override protected void Web_OnGUI()
    {
        GUI.depth = UIDepth_Tooltip;
        // An anchor that is negative, or at or past the screen width or height, clears the
        // request. The tooltip then stays hidden until the next Show call.
        if (tippos.x < 0 || tippos.y < 0 || tippos.x >=Screen.width || tippos.y >=Screen.height)
        {
            TooltipFlag = string.Empty;
            tttitle = string.Empty;
        }
        // A chain of plain string comparisons in which the first match wins. A new tooltip kind
        // needs its own branch, and its flag must match exactly, case included: "General" and
        // "General2" reach different routines.
        if (tttitle == "General")
            DrawTooltipGen();
        else if( tttitle == "Skill2" )
            DrawTooltip(m_tdSkill);
        else if( tttitle == "General2" )
            DrawTooltip(m_tdGeneral);
        else if( tttitle == "GeneralR" )
            DrawTooltip(m_tdGeneralR);
        else if( tttitle == "Item" )
            DrawTooltip(m_tdItem);
        else if( tttitle == "ItemPart" )
            DrawTooltip(m_tdItemPart);
        else if( tttitle == "Material" )
            DrawTooltip(m_tdMaterial);
        else if (tttitle == "Skill")
            DrawTooltipSkill();
        else if( tttitle == "TalSkill")
            DrawTooltip(m_tdTalSkill);
        else if( tttitle == "TalSpeciality" )
            DrawTooltip(m_tdTalSpeciality);
         else if( tttitle == "TalCondition" )
            DrawTooltip(m_tdTalCondition);
        else if (tttitle == "Common")
            DrawTooltipCommon();
        else if (tttitle == "Simple")
            DrawTooltipSimple();
        else if (tttitle == "Army")
            DrawTooltipArmy();
        else if( tttitle == "Drops")
            DrawTooltip(m_tdDrops);
        else if( tttitle == "Resource" || tttitle == "Area" || tttitle == "AreaMonster" )
            ;
        else if( tttitle == "Troop" )
            DrawTooltip(m_tdTroop);
        else if( tttitle == "Chest")
            DrawTooltip(m_tdChest);
        else if (tttitle == "WorldCity")
            ;
        else if (tttitle == "ArenaBonus")
            DrawTooltip(m_tdArenaBonus);
        else if (tttitle == "Artifact")
            DrawTooltip(m_tdArtifact);
        else if (tttitle == "CombatPoint")
            DrawTooltip(m_tdCombatPoint);
        else if (tttitle == "Content")
            DrawTooltip(m_tdContent);
        else if (tttitle == "StarTechSum")
            DrawTooltip(m_tdStarTechSum);
        else if( tttitle == "Building" )
            DrawTooltip(m_tdBuilding);
        else if (tttitle == "BuildingTemplate")
            DrawTooltip(m_tdBuildingTemplate);
        else if (tttitle == "Amulet")
            DrawTooltip(m_tdAmulet);
        else if (tttitle == "AmuletTemplate")
            DrawTooltip(m_tdAmuletTemplate);
        else if (tttitle == "Gem")
            DrawTooltip(m_tdGem);
        else if( tttitle == "ArenaChallenger" )
            DrawTooltip( m_tdChallenger );
		else if( tttitle == "flowermess" )
            DrawTooltip( m_flower );
		else if( tttitle == "buddy" )
            DrawTooltip( m_buddy );
		else if( tttitle == "woodwarhelp" )
            DrawTooltip( m_woodwarhelp );
		else if( tttitle == "woodwarxq" )
            DrawTooltip( m_woodwarxq );
		else if( tttitle == "woodwarbx" )
            DrawTooltip( m_woodwarbx );
		else if( tttitle == "FairyCond" )
            DrawTooltip( m_tdFairyCond );
		else if( tttitle == "divineGenskill" )
			DrawTooltip( m_dgSkill );
		else if ( tttitle == "fuwen" )
			DrawTooltip( m_longeight );
		else if ( tttitle == "longtou" )
			DrawTooltip( m_dragonhead );
		else if( tttitle == "craftBonus" )
			DrawTooltip( m_craftBonus );
        else if (tttitle == "crosscraftplayer")
            DrawTooltip(m_tdCCP);
        else if (tttitle == "convoyplayer")
            DrawTooltip(m_tdConvoyPlayer);
		else if( tttitle == "spiritskill" )
            DrawTooltip( m_spiritskill );
		else if( tttitle == "nationcard")
			DrawTooltip( m_tdNationCard );
        else if (tttitle == "nationcity")
            DrawTooltip(m_tdNationCity);
        else if (tttitle == "nationplayer")
            DrawTooltip(m_tdNationPlayer);
        else if (tttitle == "nationservers")
            DrawTooltip(m_tdNationServers);
        else if (tttitle == "teamfightcity")
            DrawTooltip(m_tdTeamFightCity);
        else if (tttitle == "teamfightplayer")
            DrawTooltip(m_tdTeamFightPlayer);
        else if( tttitle == "rune")
            DrawTooltip(m_rune);
        else if( tttitle == "runeslot" )
            DrawTooltip(m_runeslot);
        else if (tttitle == "runeactive")
            DrawTooltip(m_runeactive);
        else if (tttitle == "craftcalendar")
            DrawTooltip(m_craftcalendar);
        else if (tttitle == "JxHelpContent")
            DrawTooltip(m_jxHelpContent);
        else if (tttitle == "JxBonusList")
            DrawTooltip(m_jxBonusList);
    }

    /// <summary>
    /// When the id equals rmg.LevelID, calls SetMaxCount(1) on BaseAsset.lds. Other ids leave it
    /// unchanged.
    /// </summary>
    public override void PrepareLoading(string id)
    {
        if (id == rmg.LevelID)
            BaseAsset.lds.SetMaxCount(1);
    }

    /// <summary>
    /// Builds the GUI styles and drawer resources once initialisation reaches PostInit. Show
    /// methods that measure text depend on this having run.
    /// </summary>
    override protected void PostInit()
    {
        TooltipInit();
    }
    /// <summary>
    /// Passes each loaded asset name, together with BaseAsset.was, to the current drawer only.
    /// Drawers not held in m_tdCur are not notified.
    /// </summary>
    override protected void AssetLoaded(string AssetName)
    {
        if (m_tdCur != null)
            m_tdCur.AssetLoaded(BaseAsset.was, AssetName);
    }


    /// <summary>
    /// Troop and Chest requests set needadjust even though only the General and Item branches of
    /// Update use it. The flag therefore stays set until one of those two kinds is shown.
    /// </summary>
    public void ShowTooltipTroop(Database.CampaignTroop t, string owner)
    {
        m_tdTroop.setTroop(t);
        ttowner = owner;
        TooltipFlag = "Troop";
        needadjust = true;
    }

    public void ShowTooltipChest(Database.CampaignChest c, string owner)
    {
        m_tdChest.setChest(c);
        ttowner = owner;
        TooltipFlag = "Chest";
        needadjust = true;
    }

    /// <summary>
    /// Passes the byte id to the arena-bonus drawer. This path leaves m_tdCur and needadjust
    /// unchanged.
    /// </summary>
    public void ShowTooltipArenaBonus(string owner, byte id)
    {
        m_tdArenaBonus.setBonuse(id);
        ttowner = owner;
        TooltipFlag = "ArenaBonus";
    }

    /// <summary>
    /// Uses the base class _fontSize when no font size is given.
    /// </summary>
    public void ShowTooltipContent(string owner, string text, int max_width)
    {
        ShowTooltipContent(owner, text, max_width, _fontSize);
    }

    public void ShowTooltipContent(string owner, string text, int max_width, int font_size)
    {
        ttowner = owner;
        m_tdContent.setText(text, max_width, font_size);
        TooltipFlag = "Content";
    }

    /// <summary>
    /// Measures the skill description with text_warp_white at a width of 250 and stores the height
    /// on the record. DrawTooltipGen adds it to its base height of 220. Requires TooltipInit to
    /// have run.
    /// </summary>
    public void ShowTooltipGeneral(TooltipGeneral ttGen)
    {
        GenInfo = ttGen;
        ttowner = ttGen.owner;
        TooltipFlag = "General";
        needadjust = true;
        ttGen.skill_desc_height = text_warp_white.CalcHeight(new GUIContent(ttGen.gen_skill_desc), 250);
    }

    /// <summary>
    /// Does not set ttowner. A later HideTooltip with a non-empty owner therefore compares against
    /// whichever owner an earlier Show call recorded.
    /// </summary>
    public void ShowTooltipItem(TooltipItem ttItem)
    {
        ItemInfo = ttItem;
        TooltipFlag = "Item";
        needadjust = true;
    }

    /// <summary>
    /// Places the icon on tticonstyle as its background, which is why DrawTooltipSkill draws it as
    /// an empty 32 by 32 label.
    /// </summary>
    public void ShowTooltipSkill(TooltipSkill ttSkill)
    {
        SkillInfo = ttSkill;
        ttowner = ttSkill.owner;
        TooltipFlag = "Skill";
        needadjust = true;

        tticonstyle.normal.background = SkillInfo.texIcon;
    }

    /// <summary>
    /// Shares tticonstyle with the Skill and Army tooltips, so the icon shown comes from whichever
    /// of these three calls ran last.
    /// </summary>
    public void ShowTooltipSpeciality(TooltipSpeciality ttSpec)
    {
        SpecialityInfo = ttSpec;
        ttowner = ttSpec.owner;
        TooltipFlag = "Speciality";
        needadjust = true;

        tticonstyle.normal.background = SpecialityInfo.texIcon;
    }

    /// <summary>
    /// Despite the Common name, this overload uses the Content drawer with a fixed maximum width of
    /// 500 and the default font size.
    /// </summary>
    public void ShowTooltipCommon(string name, string owner)
    {
        ttowner = owner;
        m_tdContent.setText(name,500,_fontSize);
        TooltipFlag = "Content";
    }
	/// <summary>
	/// This helper and those after it, up to the fuwen variants, load one drawer and set its flag
	/// but record no owner. HideTooltip can clear them only with an empty owner or an owner
	/// matching a leftover ttowner.
	/// </summary>
	public void ShowTooltipDragonHead( string msg1,string msg2, int herioc, int resilience, int rank, int level, string name)
	{
		m_dragonhead.setContent( msg1,msg2,herioc,resilience,rank, level,  name );
		TooltipFlag = "longtou";
	}
	public void ShowTooltipCommonB(string name)
	{
		m_buddy.setContent( name );
        TooltipFlag = "buddy";
	}
	/// <summary>
	/// Both flower overloads feed the same drawer, one with a count and one without.
	/// </summary>
	public void ShowTooltipCommonF(string name , int num)
	{
		m_flower.setContent( name , num);
        TooltipFlag = "flowermess";
	}
	public void ShowTooltipCommonM(string name)
	{
		m_flower.setContent( name );
        TooltipFlag = "flowermess";
	}
	public void ShowTooltipCommonH()
	{
		m_woodwarhelp.setContent( );
        TooltipFlag = "woodwarhelp";
	}
	public void ShowTooltipRune(int idrune , Texture2D texicon )
	{
		m_rune.setContent( idrune , texicon);
		TooltipFlag = "rune";
	}
	public void ShowTooltipRuneSlot(Database._equipment_slot_price esp,int id, int num)
	{
		m_runeslot.setContent(esp, id, num);
		TooltipFlag = "runeslot";
	}
	public void ShowTooltipRuneActive(int rank, int ok)
	{
		m_runeactive.setContent(rank, ok);
		TooltipFlag = "runeactive";
	}
	public void ShowTooltipCommonXQ(string name,int playerlevel,int lcount,int armlevel,int kills,int damage)
	{
		m_woodwarxq.setContent( name,playerlevel,lcount,armlevel,kills,damage);
        TooltipFlag = "woodwarxq";
	}
	public void ShowTooltipCommonBX(int lvcount,int lvlevel,int boshu,int rank,game.net.data.StoC.CharacterDummyChallenge T_Player)
	{
		m_woodwarbx.setContent( lvcount,lvlevel,boshu,rank,T_Player);
        TooltipFlag = "woodwarbx";
	}
	
    /// <summary>
    /// Three variants of the "fuwen" tooltip share one drawer, each calling a different setContent
    /// overload. Whichever variant was called last decides what the drawer shows.
    /// </summary>
    public void ShowTooltipCommonLongZ1(string skillname, int skilllevel, string skilldesc, Texture2D icon , string nextdesc,int needexp, int playerexp)
    {
		m_longeight.setContent1( skillname, skilllevel, skilldesc, icon,  nextdesc, needexp,  playerexp);
		TooltipFlag = "fuwen";
    }
	
		
    public void ShowTooltipCommonLongZ2( string skillname , int skilllevel , string skilldesc , Texture2D icon)
    {
		
		m_longeight.setContent2( skillname,  skilllevel,  skilldesc, icon);
		TooltipFlag = "fuwen";
    }
    public void ShowTooltipCommonLongZ3( string skillname , int playerlevel ,  string needname , int needskilllevel ,int needspiritlevel,int idx,Texture2D icon)
    {
		
		m_longeight.setContent3( skillname, playerlevel,  needname,  needskilllevel,  needspiritlevel, idx,  icon);
		TooltipFlag = "fuwen";
	}

    public void ShowTooltipStarTechSummary(string[] cont, string owner)
    {
        ttowner = owner;
        m_tdStarTechSum.setContent(cont);
        TooltipFlag = "StarTechSum";
    }

    public void ShowTooltipBuilding(Database.Building d, string owner)
    {
        ttowner = owner;
        m_tdBuilding.setContent(d);
        TooltipFlag = "Building";
    }
    public void ShowTooltipBuildingTemplate(Database._building d, string owner)
    {
        ttowner = owner;
        m_tdBuildingTemplate.setContent(d);
        TooltipFlag = "BuildingTemplate";
    }
    /// <summary>
    /// The two-argument overload passes bShowAuto as false. Unlike the owner-taking helpers around
    /// it, this one also makes the Amulet drawer current for asset callbacks.
    /// </summary>
    public void ShowTooltipAmulet(Database.Amulet d, string owner)
    {
        ShowTooltipAmulet(d, owner, false);
    }
    public void ShowTooltipAmulet(Database.Amulet d, string owner, bool bShowAuto)
    {
        ttowner = owner;
        m_tdAmulet.setContent(d, bShowAuto);
        TooltipFlag = "Amulet";
        m_tdCur = m_tdAmulet;
    }
    public void ShowTooltipAmuletTemplate(byte idamulet_template, Texture2D tex)
    {
        m_tdAmuletTemplate.setContent(idamulet_template, tex);
        TooltipFlag = "AmuletTemplate";
    }
	
    public void ShowTooltipGem(Database.Gem d, string owner)
    {
        ttowner = owner;
        m_tdGem.setContent(d);
        TooltipFlag = "Gem";
    }
    public void ShowTooltipFairyCond( Database.CampaignTroop ct, int sl)
    {
        m_tdFairyCond.setContent( ct,  sl);
        TooltipFlag = "FairyCond";
    }
    public void ShowTooltipArenaChallenger(Database.ArenaChallenger d, string owner)
    {
        ttowner = owner;
        m_tdChallenger.setContent( d );
        TooltipFlag = "ArenaChallenger";
    }
    public void ShowTooltipCrossCraftPlayer(Database.CrossCraftPlayer d, string owner)
    {
        ttowner = owner;
        m_tdCCP.setContent(d);
        TooltipFlag = "crosscraftplayer";
    }

    public void ShowTooltipConvoyPlayer(ConvoyPlayer _cp, string owner)
    {
        ttowner = owner;
        m_tdConvoyPlayer.setContent(_cp);
        TooltipFlag = "convoyplayer";
    }

	public void ShowTooltipNationCard(int _cardid, Texture2D _icon, string owner)
	{
		ttowner = owner;
		m_tdNationCard.setContent(_cardid, _icon);
		TooltipFlag = "nationcard";
	}

    public void ShowTooltipNationCity( int _city, string owner)
	{
		ttowner = owner;
		m_tdNationCity.setContent(_city);
		TooltipFlag = "nationcity";
	}

    public void ShowTooltipNationPlayer(string owner, Database.NationPlayer _player, bool isOpponent, bool isNPC)
    {
        ttowner = owner;
        m_tdNationPlayer.setContent( _player,isOpponent,isNPC);
        TooltipFlag = "nationplayer";
    }

    public void ShowTooltipNationServers(string owner)
    {
        ttowner = owner;
        m_tdNationServers.setContent();
        TooltipFlag = "nationservers";
    }

	public void ShowTooltipTeamFightCity( int _city, string owner)
	{
		ttowner = owner;
		m_tdTeamFightCity.setContent(_city);
		TooltipFlag = "teamfightcity";
	}

    public void ShowTooltipTeamFightPlayer(string owner, Database.TeamFightPlayer _player, bool isOpponent, bool isNPC)
    {
        ttowner = owner;
        m_tdTeamFightPlayer.setContent(_player, isOpponent, isNPC);
        TooltipFlag = "teamfightplayer";
    }

    /// <summary>
    /// Joins the lines into one string, each followed by _break, and sizes the Common box from the
    /// widest and tallest measured line. Three lines with widest 120 and tallest 36 give a box 150
    /// wide and 36 × 3 − 40 = 68 high. An empty list gives width 30 and height −40.
    /// </summary>
    public void draw_list_string(List<string> str, string owner, string _break)
    {
        int maxw = 0;
        int maxh = 0;
        string content = string.Empty;
        foreach (string s in str)
        {
            // Measurement uses tttextstyle, while DrawTooltipCommon later renders the text with
            // ttcommonstyle.
            Vector2 vs = tttextstyle.CalcSize(new GUIContent(s + _break));
            maxw = Mathf.Max(maxw, (int)vs.x);
            maxh = Mathf.Max(maxh, (int)vs.y);
            content += s + _break;
        }
        CommonInfo.name = content;
        CommonInfo.owner = owner;
        CommonInfo.width = maxw + 30;
        CommonInfo.height = maxh * str.Count - 40;
        ttowner = owner;
        TooltipFlag = "Common";
    }
    /// <summary>
    /// Puts "\n\n" after each entry.
    /// </summary>
    public void draw_list_string(List<string> str, string owner)
    {
        draw_list_string(str, owner, "\n\n");
    }
    /// <summary>
    /// Content tooltip with a caller-chosen maximum width and the default font size.
    /// </summary>
    public void ShowTooltipCommon2(string name, string owner, int maxw)
    {
        ttowner = owner;
        m_tdContent.setText(name, maxw, _fontSize);
        TooltipFlag = "Content";
    }

    /// <summary>
    /// Caller-sized box. DrawTooltipCommon uses w and h as given and insets the text 15 pixels on
    /// each side.
    /// </summary>
    public void ShowTooltipCommon(string name, string owner, int w, int h)
    {
        CommonInfo.name = name;
        CommonInfo.owner = owner;
        CommonInfo.width = w;
        CommonInfo.height = h;
        ttowner = owner;
        TooltipFlag = "Common";
    }

    /// <summary>
    /// Keeps the hint and loading texts already on the record; only the name and the loading switch
    /// change.
    /// </summary>
    public void ShowTooltipSimple(string name, bool loadflag, string owner)
    {
        SimpleInfo.name = name;
        ttowner = owner;
        TooltipFlag = "Simple";
        SimpleInfo.loadflag = loadflag;
    }

    /// <summary>
    /// Runs only the base Hide; TooltipFlag is not cleared here.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
    }

    /// <summary>
    /// An empty owner always hides; any other owner hides only if it made the current request.
    /// Hiding just clears TooltipFlag, which takes effect at the next Update copy.
    /// </summary>
    public void HideTooltip(string owner)
    {
        if (owner == string.Empty)
            TooltipFlag = string.Empty;
        else if (owner == ttowner)
            TooltipFlag = string.Empty;
    }

    /// <summary>
    /// Army requests do not set needadjust. DrawTooltipArmy sizes itself from the description
    /// height at draw time.
    /// </summary>
    public void ShowTooltipArmy(TooltipArmy tta)
    {
        ArmyInfo = tta;
        ttowner = tta.owner;
        TooltipFlag = "Army";

        tticonstyle.normal.background = tta.icon;
    }

    /// <summary>
    /// This and the helpers below it set the flag, the owner and the drawer content, and make that
    /// drawer current so that AssetLoaded forwards to it.
    /// </summary>
    public void ShowTooltipSkill(string owner, ushort id, string general_name, string etc)
    {
        TooltipFlag = "Skill2";
        ttowner = owner;
        m_tdSkill.setSkill(id, general_name, etc);
        m_tdCur = m_tdSkill;
    }

    public void ShowTooltipTalSkill(string owner, ushort id)
    {
        TooltipFlag = "TalSkill";
        ttowner = owner;
        m_tdTalSkill.setData(id);
        m_tdCur = m_tdTalSkill;
    }

    public void ShowTooltipTalSpeciality(string owner, ushort id)
    {
        TooltipFlag = "TalSpeciality";
        ttowner = owner;
        m_tdTalSpeciality.setData(id);
        m_tdCur = m_tdTalSpeciality;
    }
    /// <summary>
    /// params lets callers pass the help lines inline. w and count go to the drawer unchanged.
    /// </summary>
    public void ShowTooltipJXHelpContent(string owner, int w, int count, params string[] str)
    {
        TooltipFlag = "JxHelpContent";
        ttowner = owner;
        m_jxHelpContent.set(w, count, str);
        m_tdCur = m_jxHelpContent;
    }
    public void ShowTooltipJxBonusList(string owner, int w, List<_Treasure> treasure)
    {
        TooltipFlag = "JxBonusList";
        ttowner = owner;
        m_jxBonusList.set(w, treasure);
        m_tdCur = m_jxBonusList;
    }

    public void ShowTooltipTalCondition(string owner, int storeyLevel, int requireLevel,int armyId,int requireStar,int showStorey,int showLevel,int showStar)
    {
        TooltipFlag = "TalCondition";
        ttowner = owner;
        m_tdTalCondition.setData(storeyLevel, requireLevel, armyId, requireStar, showStorey, showLevel, showStar);
        m_tdCur = m_tdTalCondition;
    }

    public void ShowTooltipSpiritSkill(string owner , ushort id , string general_name , string etc )
    {
        TooltipFlag = "spiritskill";
        ttowner = owner;
        m_spiritskill.setSkill(id, general_name, etc);
        m_tdCur = m_spiritskill;
    }

    /// <summary>
    /// refresh is passed through to the General drawer; the two-argument overload below passes
    /// false.
    /// </summary>
    public void ShowTooltipGeneral(string owner, ushort id , bool refresh )
    {
        TooltipFlag = "General2";
        ttowner = owner;
        m_tdGeneral.setGeneral(id, refresh );
        m_tdCur = m_tdGeneral;
    }

    /// <summary>
    /// The three GeneralR overloads differ only in the extra data they pass to setGeneral.
    /// </summary>
    public void ShowTooltipGR(string owner, uint id, Texture2D face , bool locked)
    {
        TooltipFlag = "GeneralR";
        ttowner = owner;
        m_tdGeneralR.setGeneral(id, face , locked );
        m_tdCur = m_tdGeneralR;
    }
    public void ShowTooltipGR(string owner, uint id, Texture2D face, bool locked,bool drawClickNotic)
    {
        TooltipFlag = "GeneralR";
        ttowner = owner;
        m_tdGeneralR.setGeneral(id, face, locked,drawClickNotic);
        m_tdCur = m_tdGeneralR;
    }
    public void ShowTooltipGR_2(string owner, uint id, Texture2D face, bool locked ,uint idarmy ,int level , bool _generalbook)
    {
        TooltipFlag = "GeneralR";
        ttowner = owner;
        m_tdGeneralR.setGeneral(id, face, locked, idarmy, level, _generalbook);
        m_tdCur = m_tdGeneralR;
    }

    public void ShowTooltipGeneral(string owner, ushort id )
    {
        TooltipFlag = "General2";
        ttowner = owner;
        m_tdGeneral.setGeneral(id , false);
        m_tdCur = m_tdGeneral;
    }	
	public void ShowTooltipGeneral( string owner , string _name , int _lvl , int _icon , byte _color , ushort _armyid , ushort _skillid )
    {
        TooltipFlag = "General2";
        ttowner = owner;
        m_tdGeneral.setGeneralByArmyTemplate(_name , _lvl , _icon , _color , _armyid , _skillid );
        m_tdCur = m_tdGeneral;
	}	
	public void ShowTooltipArtifact(string owner , ushort id)
    {
		ShowTooltipArtifact( owner , id , false );
	}	
	public void ShowTooltipArtifact(string owner , ushort id , bool _showAuto )
    {
        TooltipFlag = "Artifact";
        ttowner = owner;
        m_tdArtifact.setArtifact(id, _showAuto );
        m_tdCur = m_tdArtifact;
    }
    public void ShowTooltipArtifact(string owner, Artifact item)
    {
        TooltipFlag = "Artifact";
        ttowner = owner;
        m_tdArtifact.setArtifact(item);
        m_tdCur = m_tdArtifact;
    }
    /// <summary>
    /// The ushort id is cast to byte, which keeps only its low 8 bits, so an id of 300 reaches the
    /// drawer as 44.
    /// </summary>
    public void ShowTooltipArtifacTemplate(string owner , ushort id )
    {
        TooltipFlag = "Artifact";
        ttowner = owner;
        m_tdArtifact.setArtifactByTemplate( (byte)id );
        m_tdCur = m_tdArtifact;
    }
    public void ShowTooltipArtifacTemplateOfOld(string owner, ushort id ,  ushort level)
    {
        TooltipFlag = "Artifact";
        ttowner = owner;
        m_tdArtifact.setArtifactByTemplateOfOld((byte)id , (byte)level);
        m_tdCur = m_tdArtifact;
    }
    public void ShowTooltipArtifacTemplateOfNew(string owner, ushort id, ushort forge_level, ushort level_advanced)
    {
        TooltipFlag = "Artifact";
        ttowner = owner;
        m_tdArtifact.setArtifactByTemplateOfNew((byte)id, (byte)forge_level, (byte)level_advanced);
        m_tdCur = m_tdArtifact;
    }

    /// <summary>
    /// A forge_level of 0 takes the old template path, where level is the only extra value. Any
    /// other value takes the new path, with level passed as the advancement level.
    /// </summary>
    public void ShowTooltipArtifacTemplate(string owner , ushort id , ushort forge_level, ushort level)
    {
        if (forge_level == 0)
        {
            ShowTooltipArtifacTemplateOfOld(owner, id, level);
        }
        else
        {
            ShowTooltipArtifacTemplateOfNew(owner, id, forge_level, level);
        }
    }

    /// <summary>
    /// Looks up the character's formation general by id and hands it to the combat-point drawer.
    /// </summary>
    public void ShowTooltipCombatPoint(string owner, ushort id)
    {
        TooltipFlag = "CombatPoint";
        ttowner = owner;
        FormGeneral gen = Global.character_.form_generals_[id];
        m_tdCombatPoint.setGen(gen);
        m_tdCur = m_tdCombatPoint;
    }
	//通过将领模板来设置内容
	public void ShowTooltipGeneralByTemplate(string owner , ushort id , int level)
    {
        TooltipFlag = "General2";
        ttowner = owner;
        m_tdGeneral.setGeneralByTemplate(id , level , true );
        m_tdCur = m_tdGeneral;
    }

	/// <summary>
	/// Overload without a level, using the drawer's single-argument setGeneralByTemplate.
	/// </summary>
	public void ShowTooltipGeneralByTemplate(string owner , ushort id )
    {
        TooltipFlag = "General2";
        ttowner = owner;
        m_tdGeneral.setGeneralByTemplate(id  );
        m_tdCur = m_tdGeneral;
    }
	public void ShowTooltipGeneral(string owner , GeneralInfo gi)
    {
        TooltipFlag = "General2";
        ttowner = owner;
        m_tdGeneral.setGeneral( gi );
        m_tdCur = m_tdGeneral;
    }


	/// <summary>
	/// The two-argument overload passes bShowChange as false.
	/// </summary>
	public void ShowTooltipItem(string owner , byte id)
    {
		ShowTooltipItem( owner ,  id ,  false );

    }	
	public void ShowTooltipItem(string owner , byte id , bool bShowChange)
    {
        TooltipFlag = "Item";
        ttowner = owner;
        m_tdItem.setEquipment(id , bShowChange );
        m_tdCur = m_tdItem;
    }

    public void ShowTooltipItem(string owner, Equipment item)
    {
        TooltipFlag = "Item";
        ttowner = owner;
        m_tdItem.setEquipment(item);
        m_tdCur = m_tdItem;
    }

    public void ShowTooltipItemByTemplate(string owner, byte id)
    {
        TooltipFlag = "Item";
        ttowner = owner;
        m_tdItem.setEquipmentByTemplate(id);
        m_tdCur = m_tdItem;
    }
	
	/// <summary>
	/// Passes a new empty rune list, so the template is drawn with no runes.
	/// </summary>
	public void ShowTooltipItemByTemplate(string owner, byte id ,uint enchant_level  ,List<short> typelist , List<short> paramlist , short rank )
    {
        TooltipFlag = "Item";
        ttowner = owner;
        m_tdItem.setEquipmentByTemplate(id , enchant_level , typelist , paramlist  , rank , new List<byte>() );
        m_tdCur = m_tdItem;
    }
	public void ShowTooltipItemByTemplate(string owner, byte id ,uint enchant_level  ,List<short> typelist , List<short> paramlist , short rank , List<byte> runelist)
    {
        TooltipFlag = "Item";
        ttowner = owner;
        m_tdItem.setEquipmentByTemplate(id , enchant_level , typelist , paramlist  , rank  , runelist);
        m_tdCur = m_tdItem;
    }
    public void ShowTooltipItemPart(string owner, EquipmentPart ep)
    {
        TooltipFlag = "ItemPart";
        ttowner = owner;
        m_tdItemPart.setEquipmentPart(ep);
        m_tdCur = m_tdItemPart;
    }
    public void ShowTooltipMaterial(string owner, ushort id)
    {
        TooltipFlag = "Material";
        ttowner = owner;
        m_tdMaterial.setMaterial(id);
        m_tdCur = m_tdMaterial;
    }

    public void ShowTooltipDrops(string owner, List<_CampaignTroopDrop> drops)
    {
        TooltipFlag = "Drops";
        ttowner = owner;
        m_tdDrops.setDrops(drops);
        m_tdCur = m_tdDrops;
    }

    /// <summary>
    /// Both ids go to the drawer unchanged.
    /// </summary>
    public void ShowTooltipDivineGenSkill(string owner, int id, int treeId)
    {
        TooltipFlag = "divineGenskill";
        ttowner = owner;
        m_dgSkill.setDivineGenSkill(id, treeId);
        m_tdCur = m_dgSkill;
    }

	public void ShowTooltipCraftBonus(string owner, int mt, int bt, uint ts, uint cs , int team)
	{
		TooltipFlag = "craftBonus";
		ttowner = owner;
		m_craftBonus.setContent( mt, bt, ts, cs , team );
		m_tdCur = m_craftBonus;
	}
	
		/// <summary>
		/// Records the owner as well, so HideTooltip(owner) can clear the calendar.
		/// </summary>
		public void ShowTooltipnewCraftBonus(string owner)
	{
		TooltipFlag = "craftcalendar";
		ttowner = owner;
		m_craftcalendar.setContent();
		m_tdCur = m_craftcalendar;
	}
    /// <summary>
    /// Box height starts at 220 plus the measured skill description height and drops 20 for each
    /// missing section. With a 40-pixel description, no speciality and zero army hp, h = 220 + 40 −
    /// 20 − 20 = 220. Inside the group only the name, and for a non-zero level one loaded label,
    /// are drawn.
    /// </summary>
    private void DrawTooltipGen()
    {
        int w = 270;
        int h = 220 + (int)GenInfo.skill_desc_height;
        if (ttgenskill == false)
            h -= 20;
        if (ttgenspec == false)
            h -= 20;
        if (GenInfo.armyhp == 0)
            h -= 20;
        if (GenInfo.army_desc == string.Empty)
            h -= 20;

        // Places the box 10 pixels right of the anchor and flips y. The clamps below pull the box
        // back so its right and bottom edges stay on screen when it fits.
        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;

        if (x + w > Screen.width)
            x = Screen.width - w;
        if (y + h > Screen.height)
            y = Screen.height - h;

        GUI.Box(new Rect(x, y, w, h), string.Empty, _bgTooltip);
        GUI.BeginGroup(new Rect(x + 5, y + 5, w - 10, h - 10));
        Label(_rect(0, 0, 80, 20), GenInfo.name, _textNLeft, Color.white);
        if (GenInfo.level != 0)
        {
            Label(_rect(0, 40, 45, 20), load_str(20547), _textNLeft, _clrYellow);
        }
        GUI.EndGroup();
    }

    protected override void Show()
    {
    }

    /// <summary>
    /// Builds every style used by the hand-laid tooltips and calls make with BaseAsset.was on
    /// sixteen of the drawers. The remaining drawers are not made here.
    /// </summary>
    void TooltipInit()
    {
        newtextstyle(tttextstyle);

        ttdescstyle.wordWrap = true;
        ttdescstyle.alignment = TextAnchor.UpperLeft;
        ttdescstyle.normal.textColor = new Color(1f, 0.8f, 0.4f, 1f);

        ttspecstyle.alignment = TextAnchor.MiddleLeft;
        ttspecstyle.normal.textColor = new Color(0.5f, 1f, 0.5f);

        ttcommonstyle.normal.textColor = new Color(1f, 1f, 1f, 1f);
        ttcommonstyle.alignment = TextAnchor.UpperLeft;
        ttcommonstyle.wordWrap = true;
        ttdropstyle.normal.textColor = new Color(1f, 1f, 1f, 1f);
        ttdropstyle.alignment = TextAnchor.MiddleCenter;
        text_left_gold = new GUIStyle();
        text_left_gold.padding.left = text_left_gold.padding.top = 3;
        text_left_gold.normal.textColor = new Color(1f, 0.8f, 0);
        text_left_green = new GUIStyle();
        text_left_green.padding.left = text_left_green.padding.top = 3;
        text_left_green.normal.textColor = new Color(0, 1, 0);
        text_right_green = new GUIStyle();
        text_right_green.alignment = TextAnchor.MiddleRight;
        text_right_green.padding.top = text_left_green.padding.left = 3;
        text_right_green.normal.textColor = new Color(0, 1, 0);
        text_warp_white = new GUIStyle();
        text_warp_white.padding.left = text_warp_white.padding.top = 3;
        text_warp_white.normal.textColor = new Color(1, 1, 1);
        text_warp_white.wordWrap = true;
        text_warp_white.alignment = TextAnchor.UpperLeft;

        m_tdSkill.make(BaseAsset.was);
        m_tdGeneral.make(BaseAsset.was);
        m_tdGeneralR.make(BaseAsset.was);
        m_tdItem.make(BaseAsset.was);
        m_tdItemPart.make(BaseAsset.was);
        m_tdMaterial.make(BaseAsset.was);
        m_tdDrops.make(BaseAsset.was);
        m_tdTroop.make(BaseAsset.was);
        m_tdChest.make(BaseAsset.was);
        m_tdArenaBonus.make(BaseAsset.was);
        m_tdContent.make(BaseAsset.was);
        m_tdBuilding.make(BaseAsset.was);
        m_tdBuildingTemplate.make(BaseAsset.was);
        m_tdAmulet.make(BaseAsset.was);
        m_tdGem.make(BaseAsset.was);
        m_tdFairyCond.make(BaseAsset.was);
    }

    /// <summary>
    /// The Item box starts at 334 high and loses 18 pixels per hidden row: one for the enchant
    /// line, and one per missing base stat out of 4 plus one more when none remain. Added stats
    /// count the same way out of 3. An absent speciality or set block removes two rows, plus one
    /// more if either is absent. The speciality and set descriptions add their wrapped height at
    /// width 190.
    /// </summary>
    void DrawTooltipItem()
    {
        int w = 205;
        int h = 334;
        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;
        int sub_h = 18;
        int sub_count = 0;

        if (ttitem_isenchantable == false)
            ++sub_count;
        // For example, basecount 1 and addcount 0 give 3 + (3 + 1) = 7 rows, taking 126 pixels off
        // the height before the description heights are added.
        sub_count += 4 - ItemInfo.basecount;
        if (ItemInfo.basecount == 0)
            ++sub_count;
        sub_count += 3 - ItemInfo.addcount;
        if (ItemInfo.addcount == 0)
            ++sub_count;
        if (ttitem_spec == false)
            sub_count += 2;
        else
            h += (int)text_warp_white.CalcHeight(new GUIContent(ItemInfo.specdesc), 190);
        if (ttitem_set == false)
            sub_count += 2;
        else
            h += (int)text_warp_white.CalcHeight(new GUIContent(ItemInfo.setdesc), 190);
        if (ttitem_spec == false || ttitem_set == false)
            ++sub_count;
        h -= sub_h * sub_count;

        if (x + w > Screen.width)
            x = Screen.width - w;
        if (y + h > Screen.height)
            y = Screen.height - h;

        GUI.Label(new Rect(x, y, w, h), string.Empty, _bgTooltip);
        GUILayout.BeginArea(new Rect(x + 6, y + 5, w - 15, h - 10));
        GUILayout.BeginVertical();
        GUIStyle styName = new GUIStyle();
        newtextstyle(styName);
        styName.normal.textColor = ItemInfo.name_color;

        GUILayout.BeginHorizontal();
        GUILayout.Label(ItemInfo.type, text_left_gold);
        GUILayout.EndHorizontal();
        if (ttitem_isenchantable == true)
        {
            // Shows current and maximum enchant level after a loaded prefix; level 3 of 10 appears
            // as "3/10".
            string t = load_str(20548) + ItemInfo.level + "/" + ItemInfo.maxlevel;
            GUILayout.Label(t, tttextstyle, GUILayout.MaxWidth(150));
        }
        string t1 = load_str(20549) + ItemInfo.require_level;
        GUILayout.Label(t1, tttextstyle, GUILayout.MaxWidth(150));
        GUILayout.Space(16f);
        GUILayout.EndVertical();
        if (ttitem_base == true)
        {
            if (ItemInfo.base_attack != 0)
            {
                GUILayout.BeginHorizontal();
                GUILayout.Label(load_str(20550) + ItemInfo.base_attack, tttextstyle);
                // For enchantable items, the maximum value appears right-aligned in green beside
                // each non-zero base stat.
                if (ItemInfo.enchantable)
                    GUILayout.Label(load_str(20551) + ItemInfo.max_attack + ")", text_right_green);
                GUILayout.EndHorizontal();
            }
            if (ItemInfo.base_defense != 0)
            {
                GUILayout.BeginHorizontal();
                GUILayout.Label(load_str(20552) + ItemInfo.base_defense, tttextstyle);
                if (ItemInfo.enchantable)
                    GUILayout.Label(load_str(20551) + ItemInfo.max_defense + ")", text_right_green);
                GUILayout.EndHorizontal();
            }
            if (ItemInfo.base_spell != 0)
            {
                GUILayout.BeginHorizontal();
                GUILayout.Label(load_str(20553) + ItemInfo.base_spell, tttextstyle);
                if (ItemInfo.enchantable)
                    GUILayout.Label(load_str(20551) + ItemInfo.max_spell + ")", text_right_green);
                GUILayout.EndHorizontal();
            }
            if (ItemInfo.base_troop != 0)
            {
                GUILayout.BeginHorizontal();
                GUILayout.Label(load_str(20554) + ItemInfo.base_troop, tttextstyle);
                if (ItemInfo.enchantable)
                    GUILayout.Label(load_str(20551) + ItemInfo.max_troop + ")", text_right_green);
                GUILayout.EndHorizontal();
            }
            GUILayout.Space(16f);
        }
        if (ttitem_add == true)
        {
            GUIStyle styadd = new GUIStyle();
            newtextstyle(styadd);
            styadd.normal.textColor = new Color(0, 1, 0, 1);
            GUIStyle stysub = new GUIStyle();
            newtextstyle(stysub);
            stysub.normal.textColor = new Color(1, 0, 0, 1);
            // Positive bonuses are green with an explicit plus sign. Negative ones are red and
            // take their minus sign from the number. Zero shows nothing.
            if (ItemInfo.add_strength > 0)
                GUILayout.Label(load_str(20555) + "+" + ItemInfo.add_strength, styadd);
            else if (ItemInfo.add_strength < 0)
                GUILayout.Label(load_str(20555) + ItemInfo.add_strength, stysub);
            if (ItemInfo.add_leadership > 0)
                GUILayout.Label(load_str(20556) + "+" + ItemInfo.add_leadership, styadd);
            else if (ItemInfo.add_leadership < 0)
                GUILayout.Label(load_str(20556) + ItemInfo.add_leadership, stysub);
            if (ItemInfo.add_power > 0)
                GUILayout.Label(load_str(20557) + "+" + ItemInfo.add_power, styadd);
            else if (ItemInfo.add_power < 0)
                GUILayout.Label(load_str(20557) + ItemInfo.add_power, stysub);
            GUILayout.Space(16f);
        }
        if (ttitem_spec == true)
        {
            GUILayout.Label(load_str(20558), text_left_gold);
            GUILayout.Label(ItemInfo.specname, text_left_green);
            GUILayout.Label(ItemInfo.specdesc, text_warp_white);
        }
        if (ttitem_set == true)
        {
            GUILayout.BeginHorizontal();
            GUILayout.Label(load_str(20559), text_left_gold);
            // Three or more set pieces show one fixed loaded string. One or two show the count in
            // front of another loaded string. Zero shows only the heading.
            if (ItemInfo.set_count >= 3)
                GUILayout.Label(load_str(20560), text_left_gold);
            else if (ItemInfo.set_count > 0)
                GUILayout.Label(ItemInfo.set_count + load_str(20561), text_left_gold);
            GUILayout.EndHorizontal();
            GUILayout.Label(ItemInfo.setname, text_left_green);
            GUILayout.Label(ItemInfo.setdesc, tttextstyle);
        }
        GUILayout.EndArea();
    }

    /// <summary>
    /// Height grows by 20 pixels for each full 14 characters of description, using integer
    /// division. A 30-character description gives 30 / 14 = 2, so h = 80 + 40 = 120. The
    /// description label itself is fixed at 80 high.
    /// </summary>
    void DrawTooltipSkill()
    {
        int w = 200;
        int h = 80;
        h += SkillInfo.desc.Length / 14 * 20;
        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;

        if (x + w > Screen.width)
            x = Screen.width - w;
        if (y + h > Screen.height)
            y = Screen.height - h;

        GUI.BeginGroup(new Rect(x, y, w, h));
        GUI.Label(new Rect(0, 0, w, h), string.Empty, _bgTooltip);
        GUI.Label(new Rect(7, 7, 180, 20), SkillInfo.name, tttextstyle);
        GUI.Label(new Rect(150, 10, 32, 32), string.Empty, tticonstyle);
        GUI.Label(new Rect(7, 27, 180, 20), SkillInfo.general_name, tttextstyle);
        GUI.Label(new Rect(10, 50, 180, 80), SkillInfo.desc, ttdescstyle);
        GUI.EndGroup();
    }

    /// <summary>
    /// Same layout as DrawTooltipSkill but reads SpecialityInfo and uses a 60-pixel description
    /// label.
    /// </summary>
    void DrawTooltipSpeciality()
    {
        int w = 200;
        int h = 80;
        h += SpecialityInfo.desc.Length / 14 * 20;
        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;

        if (x + w > Screen.width)
            x = Screen.width - w;
        if (y + h > Screen.height)
            y = Screen.height - h;

        GUI.BeginGroup(new Rect(x, y, w, h));
        GUI.Label(new Rect(0, 0, w, h), string.Empty, _bgTooltip);
        GUI.Label(new Rect(7, 7, 180, 20), SpecialityInfo.name, tttextstyle);
        GUI.Label(new Rect(150, 10, 32, 32), string.Empty, tticonstyle);
        GUI.Label(new Rect(7, 27, 180, 20), SpecialityInfo.general_name, tttextstyle);
        GUI.Label(new Rect(10, 50, 180, 60), SpecialityInfo.desc, ttdescstyle);
        GUI.EndGroup();
    }

    /// <summary>
    /// Draws CommonInfo at its stored size, 10 pixels right of the anchor, pulled back inside the
    /// right and bottom edges.
    /// </summary>
    void DrawTooltipCommon()
    {
        int w = CommonInfo.width;
        int h = CommonInfo.height;

        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;

        if (x + w > Screen.width)
            x = Screen.width - w;
        if (y + h > Screen.height)
            y = Screen.height - h;

        GUI.BeginGroup(new Rect(x, y, w, h));
        GUI.Label(new Rect(0, 0, w, h), string.Empty, _bgTooltip);
        GUI.Label(new Rect(15, 15, w - 30, h - 30), CommonInfo.name, ttcommonstyle);
        GUI.EndGroup();
    }

    /// <summary>
    /// Changes the given style in place: 3-pixel top and left padding and white text.
    /// </summary>
    void newtextstyle(GUIStyle style)
    {
        style.padding.top = 3;
        style.padding.left = 3;
        style.normal.textColor = new Color(1f, 1f, 1f, 1f);
    }

    /// <summary>
    /// Fixed 200 by 50 box with no edge clamping. When loadflag is set, the loading text replaces
    /// the hint on the second row.
    /// </summary>
    void DrawTooltipSimple()
    {
        int w = 200;
        int h = 50;

        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;

        GUI.BeginGroup(new Rect(x, y, w, h));
        GUI.Label(new Rect(0, 0, w, h), string.Empty, _bgTooltip);
        GUI.Label(new Rect(7, 7, 180, 20), SimpleInfo.name, tttextstyle);
        string content = SimpleInfo.hint;
        if (SimpleInfo.loadflag == true)
            content = SimpleInfo.loading;
        GUI.Label(new Rect(7, 27, 180, 20), content, tttextstyle);
        GUI.EndGroup();
    }

    /// <summary>
    /// Extends the 95-pixel box by however much the description, measured at width 230, exceeds one
    /// 20-pixel row, and moves the speciality line down by the same amount. A 50-pixel description
    /// gives h = 125 and places the speciality at y = 100.
    /// </summary>
    void DrawTooltipArmy()
    {
        int w = 250;
        int h = 95;
        float off = ttdescstyle.CalcHeight(new GUIContent(ArmyInfo.desc), 230);
        if (off > 20)
            h += (int)(off - 20);

        float x = tippos.x + 10;
        float y = Screen.height - tippos.y;

        GUI.BeginGroup(new Rect(x, y, w, h));
        GUI.Label(new Rect(0, 0, w, h), string.Empty, _bgTooltip);
        Label(new Rect(7, 7, 230, 20), ArmyInfo.name, _textLeft, _clrQualitys[5], 20);
        GUI.Label(new Rect(200, 10, 32, 32), string.Empty, tticonstyle);
        GUI.Label(new Rect(7, 27, 230, 20), ArmyInfo.school, tttextstyle);
        GUI.Label(new Rect(37, 27, 230, 20), ArmyInfo.general_name, tttextstyle);
        if (off > 20)
        {
            GUI.Label(new Rect(10, 47, 230, off), ArmyInfo.desc, ttdescstyle);
            GUI.Label(new Rect(10, 70 + off - 20, 230, 20), ArmyInfo.spec, ttspecstyle);
        }
        else
        {
            GUI.Label(new Rect(10, 47, 230, 20), ArmyInfo.desc, ttdescstyle);
            GUI.Label(new Rect(10, 70, 230, 20), ArmyInfo.spec, ttspecstyle);
        }
        GUI.EndGroup();
    }

	/// <summary>
	/// Places a drawer tooltip 50 pixels left or right of the screen centre, according to tip_side,
	/// and centres it vertically; tippos is not used. On a 1024 by 768 screen, a 300 by 200 drawer
	/// on the left goes to x = 512 − 50 − 300 = 162 and y = (768 − 200) / 2 = 284.
	/// </summary>
	private void DrawTooltip(TooltipDraw td)
    {
		// Runs first so that a touch in this frame picks the side before x is computed.
		tiponleft();
		float x;
		if( tip_side == "Left" )
			x = (Screen.width / 2) - 50 - td.width;
		else if( tip_side == "Right" )
			x = (Screen.width / 2) + 50;
		else
			x = (Screen.width) / 2;
		float y = (Screen.height - td.height) / 2;
		
        // Keeps the box inside the left, right and bottom edges. Because y is centred, only the
        // bottom clamp applies vertically.
        if (x < 0)
            x = 0;
        if (x + td.width > Screen.width)
            x = Screen.width - td.width;
        if (y + td.height > Screen.height)
            y = Screen.height - td.height;

		GUI.BeginGroup(new Rect(x, y, td.width, td.height));
		GUI.Label(new Rect(0, 0, td.width, td.height), string.Empty, _bgTooltip);
		// The drawer draws inside the group, so its coordinates are relative to the box's top-left
		// corner.
		td.draw();
        GUI.EndGroup();
		
		// Stored after drawing so that Update and tiponleft can test the next touch against the
		// box just shown.
		tooltipRect = new Rect(x, y, td.width, td.height);
    }

    /// <summary>
    /// Fills a General record from templates. Id 0 stands for the player character and uses the
    /// character's name; otherwise the general template supplies the name, which stays unset if no
    /// template is found. The army name, description and speciality line, and the skill name and
    /// description, follow. gen_speicalies is always empty, so Update hides that row.
    /// </summary>
    public TooltipGeneral make_TooltipGeneral(uint id, int level, uint armyid, int hp, uint skillid, string tt_owner)
    {
        TooltipGeneral ttGen = new TooltipGeneral();
        if (id == 0)
            ttGen.name = Global.character_.name;
        else
        {
            _general_template gt = Global.getTemplate("general_template", id) as _general_template;
            if (gt != null)
                ttGen.name = gt.name;
        }
        ttGen.level = level;
        ttGen.armyhp = hp;

        _army_template army = Global.getArmyTemplate(armyid);
        ttGen.armytype = army.name;
        ttGen.army_desc = army.desc_common;
        ttGen.army_spec = string.Empty;
        ttGen.army_spec = string.Empty;
        // Each non-zero speciality slot, in slot order, appends a string loaded with id 20440 and
        // that speciality's name.
        if (army.spec1 > 0)
        {
            _speciality spec = Global.getTemplate("speciality", army.spec1) as _speciality;
            ttGen.army_spec += load_str(20440, spec.name);
        }
        if (army.spec2 > 0)
        {
            _speciality spec = Global.getTemplate("speciality", army.spec2) as _speciality;
            ttGen.army_spec += load_str(20440, spec.name);
        }
        if (army.spec3 > 0)
        {
            _speciality spec = Global.getTemplate("speciality", army.spec3) as _speciality;
            ttGen.army_spec += load_str(20440, spec.name);
        }

        _skill skill = Global.getSkillTemplate(skillid);
        ttGen.gen_active_skill = skill.name;
        ttGen.gen_skill_desc = skill.desc_common;
        ttGen.gen_speicalies = string.Empty;
        ttGen.owner = tt_owner;

        return ttGen;
    }

    /// <summary>
    /// Returns null for id 0 or an unknown template. Otherwise builds a level-0, zero-hp record
    /// from the template's army and first skill.
    /// </summary>
    public TooltipGeneral make_TooltipGeneralTemp(uint id, string tt_owner)
    {
        if (id <= 0)
            return null;
        _general_template tgen = Global.getTemplate("general_template", id) as _general_template;
        if (tgen == null)
            return null;
        return make_TooltipGeneral(id, 0, tgen.idarmy_template, 0, tgen.first_skill1, tt_owner);
    }

    /// <summary>
    /// The character's own entry is the formation general at index 0. Its level comes from the
    /// character, not from the general.
    /// </summary>
    TooltipGeneral make_TooltipGeneralChar(string tt_owner)
    {
        FormGeneral gen = Global.character_.form_generals_[0];
        return make_TooltipGeneral(0, Global.character_.level, gen.idarmy_template, (int)gen.param.hp, gen.activeskill, tt_owner);
    }

    /// <summary>
    /// Id 0 goes through make_TooltipGeneralChar. Other ids read the formation general and use its
    /// own level.
    /// </summary>
    public TooltipGeneral make_TooltipGeneralSquad(ushort id , string tt_owner)
    {
        if (id < 0)
            return null;
        if (id == 0)
            return make_TooltipGeneralChar(tt_owner);
        FormGeneral gen = Global.character_.form_generals_[id];
        return make_TooltipGeneral(id, gen.get_level(), gen.idarmy_template, (int)gen.param.hp, gen.activeskill, tt_owner);
    }

    /// <summary>
    /// The icon texture name is "skill" followed by the template's icon value. The detailed
    /// description is used, not the common one.
    /// </summary>
    public TooltipSkill make_TooltipSkill(uint id, string tt_owner)
    {
        TooltipSkill ttSkill = new TooltipSkill();
        _skill skill = Global.getSkillTemplate(id);
        ttSkill.name = skill.name;
        ttSkill.desc = skill.desc_detail;
        ttSkill.texIcon = BaseAsset.LoadTexture("skill" + skill.icon);
        ttSkill.owner = tt_owner;

        return ttSkill;
    }

    /// <summary>
    /// Specialities reuse TooltipSkill and the same "skill" icon prefix.
    /// </summary>
    public TooltipSkill make_TooltipSpec(uint id, string tt_owner)
    {
        TooltipSkill ttSkill = new TooltipSkill();
        _speciality spec = Global.getTemplate("speciality", id) as _speciality;
        ttSkill.name = spec.name;
        ttSkill.desc = spec.desc;
        ttSkill.texIcon = BaseAsset.LoadTexture("skill" + spec.icon);
        ttSkill.owner = tt_owner;

        return ttSkill;
    }

    /// <summary>
    /// The school name comes from the army_school template. The speciality line comes from
    /// make_ArmySpecString, so it reflects the character's army stars when they exist.
    /// </summary>
    public TooltipArmy make_TooltipArmy(uint id, string tt_owner)
    {
        TooltipArmy tta = new TooltipArmy();
        _army_template army = Global.getArmyTemplate(id);
        tta.name = army.name;
        tta.desc = army.desc_detail;
        tta.school = (Global.getTemplate("army_school", (uint)army.army_school) as _army_school).name;
        tta.spec = make_ArmySpecString(army);
        tta.icon = BaseAsset.LoadTexture("army" + army.icon);
        tta.owner = tt_owner;

        return tta;
    }

    /// <summary>
    /// Lists the army's speciality names in brackets. If the character has star progress for this
    /// army, that list is discarded and rebuilt from the unlocked star rows and from talents of
    /// finished campaigns.
    /// </summary>
    static public string make_ArmySpecString(_army_template army_temp)
    {
        string ret = string.Empty;
        if (army_temp.spec1 != 0)
        {
            _speciality spec = Global.getTemplate("speciality", army_temp.spec1) as _speciality;
            ret += "【" + spec.name + "】";
        }
        if (army_temp.spec2 != 0)
        {
            _speciality spec = Global.getTemplate("speciality", army_temp.spec2) as _speciality;
            ret += "【" + spec.name + "】";
        }
        if (army_temp.spec3 != 0)
        {
            _speciality spec = Global.getTemplate("speciality", army_temp.spec3) as _speciality;
            ret += "【" + spec.name + "】";
        }

        if (Global.character_.armystars.ContainsKey(army_temp.id))
        {
            ret = string.Empty;
            ushort armyid = (ushort)army_temp.id;
            ushort nMysStarLevel = Global.character_.armystars[armyid];
            _army_star_start armyStarStart = Global.getTemplate("army_star_start", armyid) as _army_star_start;
            if (null != armyStarStart)
            {
                int star_id_start = armyStarStart.start_id;
                int star_id_max = armyStarStart.max_id;
                // Stars unlock rows start_id through start_id + level − 1. Start 100 with star
                // level 4 covers rows 100 to 103, which are read only if 103 does not exceed
                // max_id. Star level 0 puts the end below the start, so no rows are read.
                int star_id_end = star_id_start + nMysStarLevel - 1;
                if (star_id_end <= star_id_max)
                {
                    int spec_count = 0;
                    for( int star_id = star_id_start; star_id <= star_id_end; ++star_id )
                    {
                        _army_star armyStar = Global.getTemplate("army_star", (uint)star_id) as _army_star;
                        if (null != armyStar && armyStar.type == "spec")
                        {
                            _speciality tagSpec = Global.getTemplate("speciality", (uint)armyStar.param) as _speciality;
                            ++spec_count;
                            ret += "【" + tagSpec.name + "】";
                            // At most three star specialities are taken. The talent loop below
                            // adds more names without this limit.
                            if (spec_count == 3)
                                break;
                        }
                    }
                }
            }

            // Adds talents for this army whose spec field is 18, once their campaign is recorded
            // as finished. Talents whose speciality template is missing are skipped.
            foreach (_talent_template star in Global.getTemplates("talent_template").Values)
            {
                if (star.armyid == armyid
                    && star.spec == 18
                    && Global.character_.campaigns_.ContainsKey(star.idcampaign) && Global.character_.campaigns_[star.idcampaign].finished)
                {
                    _speciality tagSpec = Global.getTemplate("speciality", (uint)star.param) as _speciality;
                    if (null != tagSpec)
                    {
                        ret += "【" + tagSpec.name + "】";
                    }
                }
            }
        }
        return ret;
    }

    /// <summary>
    /// Counts positive base stats, giving 0 to 4. DrawTooltipItem hides 4 minus this many rows.
    /// </summary>
    int get_item_base_count(TooltipItem ttitem)
    {
        int c = 0;

        if (ttitem.base_attack > 0)
            ++c;
        if (ttitem.base_defense > 0)
            ++c;
        if (ttitem.base_spell > 0)
            ++c;
        if (ttitem.base_troop > 0)
            ++c;

        return c;
    }

    /// <summary>
    /// Builds an item record from an equipment template. Each maximum stat is its base plus its
    /// per-level gain times the character level, so attack 10 with attack_add 2 at level 30 gives
    /// 70. enchantable is set true and specname empty, so Update hides the speciality block.
    /// </summary>
    public TooltipItem make_TooltipItemTemp(uint id, string tt_owner, int count)
    {
        TooltipItem ttItem = new TooltipItem();

        _equipment_main equ = Global.getTemplate("equipment_main", id) as _equipment_main;
        ttItem.type = (Global.getTemplate("equipment_type", equ.idequipment_type) as _equipment_type).name;
        ttItem.name_color = clrQuality(equ.idequipment_color);

        ttItem.require_level = (int)equ.require_level;
        ttItem.base_troop = (int)equ.soldier;
        ttItem.max_troop = (int)equ.soldier + (int)equ.soldier_add * Global.character_.level;
        ttItem.base_attack = (int)equ.attack;
        ttItem.max_attack = (int)equ.attack + (int)equ.attack_add * Global.character_.level;
        ttItem.base_defense = (int)equ.defence;
        ttItem.max_defense = (int)equ.defence + (int)equ.defence_add * Global.character_.level;
        ttItem.base_spell = (int)equ.spell;
        ttItem.max_spell = (int)equ.spell + (int)equ.spell_add * Global.character_.level;

        ttItem.basecount = get_item_base_count(ttItem);
        ttItem.specname = string.Empty;

        ttItem.enchantable = true;

        return ttItem;
    }

    /// <summary>
    /// Counts non-zero added attributes, negative ones included, giving 0 to 3. This matches the
    /// green and red rows drawn in DrawTooltipItem.
    /// </summary>
    int get_item_add_count(TooltipItem ttitem)
    {
        int c = 0;

        if (ttitem.add_strength != 0)
            ++c;
        if (ttitem.add_leadership != 0)
            ++c;
        if (ttitem.add_power != 0)
            ++c;

        return c;
    }
    /// <summary>
    /// Returns the kind copied at the last Update, or empty after an off-screen clear in Web_OnGUI.
    /// It can lag a Show call by one frame.
    /// </summary>
    public String GetTttitle()
    {
        return tttitle;
    }
}
