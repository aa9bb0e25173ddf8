/*
 * A maze god model that grows from zero to its authored scale after Start, shows the text chosen
 * by setIdGod while hovered, and shrinks away before it is destroyed.
 */
using UnityEngine;

public class MazeGodBehaviour : MeshScript
{
    private string god_tooltip;
    private Vector3 target_scale = Vector3.one;

    public MazeGodBehaviour() 
    {
    }

    public void setIdGod(uint id)
    {
        switch (id)
        {
            // Ids 2 to 6 each pick a text. Any other id leaves god_tooltip as it was, which is
            // null if it was never set.
            case 4:  god_tooltip = __BaseUI.load_str(21458); break;
            case 3:  god_tooltip = __BaseUI.load_str(21457, new object[] { 5 }); break;
            case 2:  god_tooltip = __BaseUI.load_str(21456, new object[] { 5 }); break;
        // 阵型战斗
            case 5:  god_tooltip = __BaseUI.load_str(21459, new object[] { 5 }); break;
            case 6:  god_tooltip = __BaseUI.load_str(21460, new object[] { 5 }); break;
        }
    }

    public override void Start()
    {
        // The authored scale is saved as the goal before the scale is zeroed, so Update grows the
        // model back to it.
        target_scale = this.transform.localScale;
        this.transform.localScale = Vector3.zero;

        if(this.collider == null)
        {
            BoxCollider coll = gameObject.AddComponent<BoxCollider>();
            coll.center = new Vector3(0f, 0.7f, 0f);
            coll.size = new Vector3(5f, 5f, 5f);
        }
    }

    private void Update()
    {
        // Moves the scale vector by up to 0.1 per frame, so going from zero to Vector3.one (length
        // about 1.73) takes 18 frames.
        transform.localScale = Vector3.MoveTowards(transform.localScale, target_scale, 0.1f);
    }


    // Called from button animation
    private void ObjectDeactivate()
    {
        // The shrink toward zero runs during the one-second delay before destruction.
        target_scale = Vector3.zero;
        Object.Destroy (this.gameObject, 1.0f);
    }

    protected override void MyMouseEnter()
    {
        // Returns before the base handler, so hovering has no effect at all while there is no
        // text.
        if (god_tooltip == null) return;

        base.MyMouseEnter();
        if (!ShowTooltip) {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "TrialMazeGod");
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
        if (tip == "TrialMazeGod") {
            tu.ShowTooltipContent(string.Empty, god_tooltip, 300, __BaseUI._fontSize);
        }
    }
}
