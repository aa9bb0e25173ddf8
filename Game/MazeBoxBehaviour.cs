/*
 * A hoverable maze box built on MeshScript. It idles on the wait1 clip, adds a collider if it has
 * none, plays attack04 when activated, destroys itself one second after deactivation, and
 * registers a tooltip key while hovered.
 */
using UnityEngine;

public class MazeBoxBehaviour : MeshScript
{
    public MazeBoxBehaviour() 
    {
    }

    public override void Start()
    {
        animation.Play("wait1");

        if(this.collider == null)
        {
            BoxCollider coll = gameObject.AddComponent<BoxCollider>();
            coll.center = new Vector3(0f, 0.7f, 0f);
            coll.size = new Vector3(1f, 1f, 1f);
        }
    }

    // Called from button animation
    private void ObjectActivate()
    {
        animation.Play ("attack04");
    }

    private void ObjectDeactivate()
    {
        Object.Destroy (this.gameObject, 1.0f);
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        // The ShowTooltip flag makes the tooltip register once per hover, and exit always clears
        // it whatever the flag.
        if (!ShowTooltip) {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "TrialMazeBox");
        }
    }
    
    protected override void MyMouseExit()
    {
        base.MyMouseExit();
        if (ShowTooltip) {
            ShowTooltip = false;
        }
        TooltipUI.setTooltip(this, string.Empty);
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI tu = __BaseUI.GetTooltipUI();
        // Only the key registered on hover produces content; any other key draws nothing.
        if (tip == "TrialMazeBox") {
            tu.ShowTooltipContent(string.Empty, __BaseUI.load_str(21454, new object[] { 1 }), 300, __BaseUI._fontSize);
        }
    }
}
