/*
 * Draws the name bar floating over one convoy on the convoy map and handles clicks on it, for the
 * ConvoyPlayer and ConvoyUI given through setPlayer. Each GUI pass projects the top of the
 * convoy's box collider to screen space. It then picks one of three bar styles: the player's own
 * convoy, a convoy still under cooldown or start protection, or any other convoy. A click on the
 * bar, or a mouse-up on the object itself, runs the same checks. The result is either a refusal
 * message or, after DisableAll, a confirmation box wired to ParentUI.robClickOK. Both click paths
 * share ConvoyUI.clickTime, so a click in one place also blocks the other for 2 time units.
 */
using UnityEngine;

using game.net.data.StoC;
using Database;

public class ConvoyPlayerScript : MeshScript
{
    ConvoyUI ParentUI;
    ConvoyPlayer convoyPlayer;
    bool detectMouseClick = true;
    public override void Start( ) { }

    void Update( ) { }

    /// <summary>
    /// Nothing is drawn while the convoy has no scene object, while a full-screen UI is open, or
    /// when convoy_param row 1 is missing.
    /// </summary>
    protected override void Web_OnGUI( )
    {
        if ( convoyPlayer.obj == null )
            return;
        if ( Global.fullScreenUI )
            return;
        GUI.depth = UIDepth_Scene;

        // The anchor is the collider's top centre: its centre plus half its height, converted to
        // world space and then to screen space. For example, centre y 0.9 and size y 1.8 give a
        // local top at y 1.8. The y value is flipped afterwards because GUI coordinates grow
        // downward.
        BoxCollider bc = convoyPlayer.obj.collider as BoxCollider;
        Vector3 topPos = bc.center + new Vector3( 0, bc.size.y * 0.5f, 0 );
        topPos = bc.transform.TransformPoint( topPos );
        Vector3 pos = Camera.main.WorldToScreenPoint( topPos );
        pos.y = Screen.height - pos.y;

        _convoy_param param = Global.getTemplate( "convoy_param", 1 ) as Database._convoy_param;
        if ( param == null )
        {
            return;
        }
        
        // The 128x41 group is centred horizontally on the anchor and starts 50 pixels above it.
        BeginGroup( _rect( pos.x - 64, pos.y - 50, 128, 41 ) );

        // Hover and clicks are tested on this rect, which sits 10 pixels below the top of the bar
        // graphics.
        Rect area = new Rect( 0, 10, 128, 41 );
        checkHover( area, "ConvoyPlayerScript" );
        // Bars are tinted slightly darker unless hovered; the tint is reset to white once the
        // labels are drawn.
        if ( !m_bHover )
        {
            GUI.backgroundColor = new Color( 0.9f, 0.9f, 0.9f, 1f );
        }
        // Own convoy: bar 2 with the level. A convoy whose cd has not passed, or whose starttime +
        // start_protect is still ahead: bar 3 with no level. Any other convoy: bar 1 with the
        // level.
        if ( convoyPlayer.iduser == Global.character_.id )
        {
            Label( _rect( 0, 0, 128, 41 ), string.Empty, ConvoyUI.ui_namebar2 );
            Label( _rect( 11, 0, 22, 40 ), convoyPlayer.level.ToString( ), _textNCenter, _fontSize, _clrWhite );
        }
        else if ( TimeUtil.Now < convoyPlayer.cd
            || TimeUtil.Now < convoyPlayer.starttime + param.start_protect )
        {
            Label( _rect( 0, 0, 128, 41 ), string.Empty, ConvoyUI.ui_namebar3 );
        }
        else
        {
            Label( _rect( 0, 0, 128, 41 ), string.Empty, ConvoyUI.ui_namebar1 );
            Label( _rect( 11, 0, 22, 40 ), convoyPlayer.level.ToString( ), _textNCenter, _fontSize, _clrWhite );
        }
        // The name colour is entry npc_level + 1 of _clrQualitys, so npc_level 0 uses entry 1.
        Label( _rect( 35, 2, 89, 41 ), convoyPlayer.name, _textCenter, _clrQualitys[ convoyPlayer.npc_level + 1 ] );
        GUI.backgroundColor = new Color( 1f, 1f, 1f, 1f );
        if ( GUI.Button( area, string.Empty, normalStyle ) )
        {
            // A click within 2 of ConvoyUI.clickTime is ignored, whichever path set that time.
            if ( TimeUtil.Now - ConvoyUI.clickTime > 2 )
            {
                ConvoyUI.clickTime = TimeUtil.Now;
                // The checks run in order: own convoy, then protection, then cargo at or below
                // cargo_min. Only a convoy that passes all three reaches the confirmation box.
                if ( convoyPlayer.iduser == Global.character_.id )
                {
                    GetMessageBox().setMessage( string.Empty, load_str( 20826 ), rmg );
                }
                else if ( TimeUtil.Now < convoyPlayer.cd
                    || TimeUtil.Now < convoyPlayer.starttime + param.start_protect )
                {
                    GetMessageBox().setMessage( string.Empty, load_str( 20847 ), rmg );
                }
                else if ( convoyPlayer.cargo <= param.cargo_min )
                {
                    GetMessageBox().setMessage( string.Empty, load_str( 20825 ), rmg );
                }
                else
                {
                    // DisableAll runs before the box opens, and the ConvoyPlayer is handed to
                    // setMessage along with ParentUI.robClickOK.
                    DisableAll( );
                    GetMessageBox().setMessage( string.Empty, load_str( 20848, convoyPlayer.name ), rmg, ParentUI.robClickOK, true, convoyPlayer );
                }
            }
        }
        EndGroup( );
    }

    /// <summary>
    /// Shows the convoy tooltip once per hover, and only while the parent UI is enabled.
    /// </summary>
    protected override void MyMouseEnter( )
    {
        base.MyMouseEnter( );
        if ( !ShowTooltip && ParentUI.IsEnable( ) )
        {
            ShowTooltip = true;
            TooltipUI.setTooltip( this, "ConvoyTroop" );
        }
    }
    /// <summary>
    /// The exit is ignored while the GUI bar still reports hover, so moving the pointer from the
    /// object onto its name bar keeps the tooltip.
    /// </summary>
    protected override void MyMouseExit( )
    {
        if ( m_bHover )
        {
            return;
        }
        base.MyMouseExit( );
        if ( ShowTooltip )
        {
            ShowTooltip = false;
        }
        TooltipUI.setTooltip( this, string.Empty );
    }
    protected override void MyMouseOver( )
    {
        TooltipUI.setTooltip( this, "ConvoyTroop" );
    }
    /// <summary>
    /// Only the "ConvoyTroop" key draws anything: the bound convoy's details.
    /// </summary>
    public override void drawTooltips( string tip )
    {
        TooltipUI ttUI = GetTooltipUI( );
        if ( tip == "ConvoyTroop" )
        {
            ttUI.ShowTooltipConvoyPlayer( convoyPlayer, string.Empty );
        }
    }
    /// <summary>
    /// Runs the same checks as the bar button in Web_OnGUI. It also refuses while DisableMouseDown
    /// is in effect or while this component or its UI is disabled. The param check comes before the
    /// cooldown check, so a missing row leaves clickTime unchanged.
    /// </summary>
    protected override void MyMouseUp( )
    {
        _convoy_param param = Global.getTemplate( "convoy_param", 1 ) as Database._convoy_param;
        if ( param == null )
        {
            return;
        }
        if ( !detectMouseClick || !this.enabled || !IsEnable( ) )
        {
            return;
        }
        if ( TimeUtil.Now - ConvoyUI.clickTime <= 2 )
        {
            return;
        }
        ConvoyUI.clickTime = TimeUtil.Now;
        if ( convoyPlayer.iduser == Global.character_.id )
        {
            GetMessageBox().setMessage( string.Empty, load_str( 20826 ), rmg );
        }
        else if ( TimeUtil.Now < convoyPlayer.cd
            || TimeUtil.Now < convoyPlayer.starttime + param.start_protect )
        {
            GetMessageBox().setMessage( string.Empty, load_str( 20847 ), rmg );
        }
        else if ( convoyPlayer.cargo <= param.cargo_min )
        {
            GetMessageBox().setMessage( string.Empty, load_str( 20825 ), rmg );
        }
        else
        {
            DisableAll( );
            GetMessageBox().setMessage( string.Empty, load_str( 20848, convoyPlayer.name ), rmg, ParentUI.robClickOK, true, convoyPlayer );
        }
    }

    /// <summary>
    /// Must run before the first GUI pass, since Web_OnGUI dereferences convoyPlayer and the click
    /// paths use ParentUI.
    /// </summary>
    public void setPlayer( ConvoyUI _ui, ConvoyPlayer _player )
    {
        ParentUI = _ui;
        convoyPlayer = _player;
    }
    void DisableMouseDown( )
    {
        detectMouseClick = false;
    }
    void EnableMouseDown( )
    {
        detectMouseClick = true;
    }
}
