/*
 * Holds a city event's data and shows it as a speech bubble over the event's object in the scene.
 * EventData copies another EventData's fields and rebuilds its current stage branch by branch.
 * EventBehaviour loads the ui_cityevent bundle, fills the bubble, corner and icon styles in Show,
 * and only then starts drawing. SetEventData opens the bubble when the event has text; OnGUI grows
 * it open over popTime seconds, draws it as a button, and shrinks it closed after HideBubble.
 * Clicking either the object or the bubble hides the bubble.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using game.net.data.StoC;
using Database;
using Object = UnityEngine.Object;

    public class EventReward
    {
        public string desc = string.Empty;
        public int type = 4;
        public int param0;
        public int param1;
        public string icon = string.Empty;
        public Texture2D texIcon;
    }

    public class EventResult
    {
        public int idresult;
        public int score;
        public string desc = string.Empty;
        public List<EventReward> RewardList = new List<EventReward>();
    }

    public class EventBranch
    {
        public int idbranch;
        public int score;
        public string desc = string.Empty;
    }

    public class EventStage
    {
        public string desc = string.Empty;
        public List<EventBranch> BranchList = new List<EventBranch>();
    }

    public class EventData
    {
        public int idcity_event;
        public int current_stage;
        public int idbuilding;
        public string desc = string.Empty;
        public string asset_name = string.Empty;
        public string npc_icon = string.Empty;
        public string npc_desc = string.Empty;
        public int waypoint;
        public EventResult Result;
        public EventStage CurrentStage = new EventStage();

        /// <summary>
        /// Copies the scalar fields and the current stage only; Result is left null, and branch
        /// scores are not carried over.
        /// </summary>
        public EventData( EventData data )
        {
            idcity_event = data.idcity_event;
            current_stage = data.current_stage;
            idbuilding = data.idbuilding;
            desc = data.desc;
            asset_name = data.asset_name;
            npc_icon = data.npc_icon;
            npc_desc = data.npc_desc;
            waypoint = data.waypoint;
            SetupStage( data );
        }

        /// <summary>
        /// Clears and refills this object's own branch list with new EventBranch objects, so the
        /// copy does not share branch objects with the source.
        /// </summary>
        public void SetupStage( EventData data )
        {
            CurrentStage.desc = data.CurrentStage.desc;
            CurrentStage.BranchList.Clear();
            for ( int i = 0; i < data.CurrentStage.BranchList.Count; i++ )
            {
                EventBranch branch = new EventBranch();
                branch.idbranch = data.CurrentStage.BranchList[ i ].idbranch;
                branch.desc = data.CurrentStage.BranchList[ i ].desc;
                CurrentStage.BranchList.Add( branch );
            }
        }
    }

    public class EventBehaviour : BaseUI
    {
        EventData currentEvent;
        GUIStyle bubbleStyle = new GUIStyle();
        GUIStyle cornerStyle = new GUIStyle();
        GUIStyle iconStyle = new GUIStyle();
        bool bInited;
        bool showBubble;

        Vector2 contentSize;
        Vector2 corner_size = Vector2.zero;
        /// <summary>
        /// Seconds the bubble takes to grow open or shrink closed.
        /// </summary>
        float popTime = 0.1f;
        float startBubbleTime;
        float closeBubbleTime;
        /// <summary>
        /// Height above the object's origin where the bubble's tail is anchored, set in Start to
        /// the top of the collider.
        /// </summary>
        float objHeight;
        // Use this for initialization
        public override void Start( )
        {
            base.Start( );
            var bc = GetComponent<BoxCollider>( );
            if ( bc == null )
            {
                bc = gameObject.AddComponent<BoxCollider>( );
                bc.isTrigger = true;
                bc.center = new Vector3( 0, 1.5f, 0 );
                bc.size = new Vector3( 0.8f, 3f, 0.8f );
            }
            objHeight = bc.center.y + bc.size.y * 0.5f;

            AddAsset( "ui_cityevent" );
            if ( !IsLoading( ) ) this.StartLoading( );
        }

        void OnMouseDown( )
        {
            OpenEventWindow( );
        }

        /// <summary>
        /// Builds the bubble with 5-pixel borders and overflow. Its left padding equals the icon
        /// width, so the text starts to the right of the icon drawn over it. Hover and press change
        /// only the text colour.
        /// </summary>
        protected override void Show( )
        {
            AssetBundle ab = BaseAsset.was.GetAsset( "ui_cityevent" );
            iconStyle.normal.background = ab.Load( "ui_shijian_di4" ) as Texture2D;
            bubbleStyle.normal.background = ab.Load( "ui_zhucheng_paopao1" ) as Texture2D;
            bubbleStyle.hover.background = bubbleStyle.normal.background;
            bubbleStyle.active.background = bubbleStyle.normal.background;
            bubbleStyle.border.left = bubbleStyle.border.right = bubbleStyle.border.bottom = bubbleStyle.border.top = 5;
            bubbleStyle.overflow.left = bubbleStyle.overflow.right = bubbleStyle.overflow.bottom = bubbleStyle.overflow.top = 5;
            bubbleStyle.padding.left = ( iconStyle.normal.background as Texture2D ).width;
            bubbleStyle.normal.textColor = Color.white;
            bubbleStyle.hover.textColor = bubbleStyle.active.textColor = Color.yellow;

            cornerStyle.normal.background = ab.Load( "ui_zhucheng_paopao2" ) as Texture2D;
            corner_size = new Vector2( 9, 10 );

            bubbleStyle.fontStyle = FontStyle.Bold;
            bInited = true;
            Visible( );
        }

        /// <summary>
        /// OnGUI reads currentEvent.desc as soon as bInited is set, so SetEventData must have run
        /// by then. contentSize is measured on every pass and follows any change to the text.
        /// </summary>
        void OnGUI( )
        {
            if ( !bInited ) return;

            GUI.depth = 1;
            contentSize = bubbleStyle.CalcSize( new GUIContent( currentEvent.desc ) );

            if ( showBubble )
            {
                Vector2 pos = (Vector2)Camera.main.WorldToScreenPoint( transform.TransformPoint( 0, objHeight, 0 ) );
                pos.y = Screen.height - pos.y;

                // While opening, width and height grow linearly from the corner size to the text
                // size. For example, 0.05 s into a 0.1 s pop with text 200 wide, the box is 9 +
                // 191 * 0.5 = 104.5 wide and starts 50 pixels left of the anchor.
                if ( Time.time - startBubbleTime < popTime )
                {
                    float nx = pos.x - contentSize.x * 0.5f * ( Time.time - startBubbleTime ) / popTime;
                    float gsw = corner_size.x + ( contentSize.x - corner_size.x ) * ( Time.time - startBubbleTime ) / popTime;
                    float gsh = corner_size.y + ( contentSize.y - corner_size.y ) * ( Time.time - startBubbleTime ) / popTime;
                    float ny = pos.y - corner_size.y - gsh - 3;
                    GUI.Box( new Rect( nx, ny, gsw, gsh ), string.Empty, bubbleStyle );
                }
                else
                {
                    float nx = pos.x - contentSize.x * 0.5f;
                    float ny = pos.y - corner_size.y - contentSize.y - 3;

                    // Once fully open, the bubble becomes a button widened by the icon width, and
                    // the icon box is aligned to the bubble's bottom-left corner.
                    if ( GUI.Button( new Rect( nx, ny, contentSize.x + ( iconStyle.normal.background as Texture2D ).width, contentSize.y ), currentEvent.desc, bubbleStyle ) )
                    {
                        OpenEventWindow( );
                    }
                    GUI.Box( new Rect( nx, ny + contentSize.y - ( iconStyle.normal.background as Texture2D ).height,
                        ( iconStyle.normal.background as Texture2D ).width, ( iconStyle.normal.background as Texture2D ).height ), string.Empty, iconStyle );
                }

                // The corner tail is drawn at the anchor both while opening and when open.
                GUI.Box( new Rect( pos.x, pos.y - corner_size.y, corner_size.x, corner_size.y ), string.Empty, cornerStyle );
            }
            else
            {
                // The close animation runs the opening steps in reverse for popTime seconds; after
                // that nothing is drawn.
                if ( Time.time - closeBubbleTime < popTime )
                {
                    Vector2 pos = (Vector2)Camera.main.WorldToScreenPoint( transform.TransformPoint( 0, objHeight, 0 ) );
                    pos.y = Screen.height - pos.y;
                    float nx = pos.x - contentSize.x * 0.5f * ( 1 - ( Time.time - closeBubbleTime ) / popTime );
                    float gsw = corner_size.x + ( contentSize.x - corner_size.x ) * ( 1 - ( Time.time - closeBubbleTime ) / popTime );
                    float gsh = corner_size.y + ( contentSize.y - corner_size.y ) * ( 1 - ( Time.time - closeBubbleTime ) / popTime );
                    float ny = pos.y - corner_size.y - gsh + 2;
                    GUI.Box( new Rect( nx, ny, gsw, gsh ), string.Empty, bubbleStyle );
                    GUI.Box( new Rect( pos.x, pos.y - corner_size.y, corner_size.x, corner_size.y ), string.Empty, cornerStyle );
                }
            }
        }

        /// <summary>
        /// An empty description leaves the bubble state as it was rather than hiding it.
        /// </summary>
        public void SetEventData( EventData event_data )
        {
            currentEvent = event_data;
            if ( currentEvent.desc.Length > 0 )
            {
                ShowBubble( );
            }
        }

        /// <summary>
        /// A call while the bubble is already showing keeps the original start time, so the pop
        /// animation does not restart.
        /// </summary>
        void ShowBubble( )
        {
            if ( !showBubble )
            {
                showBubble = true;
                startBubbleTime = Time.time;
            }
        }

        /// <summary>
        /// Sets the time from which OnGUI's shrinking animation counts.
        /// </summary>
        void HideBubble( )
        {
            showBubble = false;
            closeBubbleTime = Time.time;
        }

        /// <summary>
        /// Both the object click and the bubble click end here, and all this does is hide the
        /// bubble.
        /// </summary>
        void OpenEventWindow( )
        {
            HideBubble( );
        }
    }
