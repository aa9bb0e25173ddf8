/*
 * A maze enemy model with the same collider, activation, delayed destruction and hover-tooltip
 * handling as the maze box, except that it plays no idle clip and is_boss chooses between two
 * tooltip texts.
 */
using UnityEngine;

public class MazeEnemyModel : MeshScript
{
    public bool is_boss = false;

    public MazeEnemyModel() 
    {
    }

    public override void Start()
    {
        if(this.collider == null)
        {
            // Without a collider the model cannot be hit by pointer events or raycasts, so a
            // one-unit box raised 0.7 is added.
            BoxCollider coll = gameObject.AddComponent<BoxCollider>();
            coll.center = new Vector3(0f, 0.7f, 0f);
            coll.size = new Vector3(1f, 1f, 1f);
        }
    }

    // Called from button animation
    private void ObjectActivate()
    {
		// attack04 plays only when the model actually has that clip.
		if(animation["attack04"] != null)
			animation.Play ("attack04");
    }

    // Called from button animation
    private void ObjectDeactivate()
    {
        Object.Destroy (this.gameObject, 1.0f);
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();
        if (!ShowTooltip) {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "TrialMazeEnemy");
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
        if (tip == "TrialMazeEnemy") {
            if (is_boss) {
                tu.ShowTooltipContent(string.Empty, __BaseUI.load_str(21463), 300, __BaseUI._fontSize);
            } else {
                tu.ShowTooltipContent(string.Empty, __BaseUI.load_str(21455), 300, __BaseUI._fontSize);
            }
        }
    }
}
