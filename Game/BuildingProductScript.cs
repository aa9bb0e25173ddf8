/*
 * Links a building record to its mesh, so hovering shows the product name as a tooltip and
 * clicking opens BuildingHarvestUI for that building. The ShowTooltip flag lets enter and exit set
 * or clear the tooltip once each, and detectMouseClick, switched by the two private helpers, gates
 * the click.
 */
using UnityEngine;


public class BuildingProductScript : MeshScript 
{
    public Database.Building data;
    public bool detectMouseClick = true;

    public BuildingProductScript()
    {
    }

    public void setBuilding(Database.Building d)
    {
        data = d;

        // Any CutSceneHelper on the object is removed once a building is attached.
        CutSceneHelper cs = this.GetComponent<CutSceneHelper>();
        if (cs != null)
            Destroy(cs);
    }

    // Update is called once per frame
    void Update()
    {
    }

    protected override void MyMouseEnter()
    {
        base.MyMouseEnter();

        if (ShowTooltip == false)
        {
            ShowTooltip = true;
            TooltipUI.setTooltip(this, "Building");
        }
    }

    protected override void MyMouseExit()
    {
        base.MyMouseExit();

        if (ShowTooltip == true)
        {
            ShowTooltip = false;
            TooltipUI.setTooltip(this, string.Empty);
        }
    }

    public override void drawTooltips(string tip)
    {
        TooltipUI ui = GetTooltipUI();

        if (tip == "Building")
        {
            ui.ShowTooltipCommon2(data.product.name, "Building", 200);
        }
    }

    protected override void MyMouseUp()
    {
        // Clicks are ignored while the script is disabled, IsEnable is false or detectMouseClick
        // is off; otherwise the harvest UI is found by its scene path on each click.
        if(!detectMouseClick || !enabled || !IsEnable())
            return;

        GameObject go = GameObject.Find("Capital/CapitalUI");
        go.GetComponent<BuildingHarvestUI>().MyLoading(data);
    }

    private void DisableMouseDown()
    {
        detectMouseClick = false;
    }

    private void EnableMouseDown()
    {
        detectMouseClick = true;
    }

}
