/*
 * Client-side convoy entry built on the network ConvoyPlayer record. It adds a model name, a scene
 * object and a line index, and Set copies the record's fields into it.
 */
using UnityEngine;
using game.net.data.StoC;

public class ConvoyPlayer : game.net.data.StoC.ConvoyPlayer
{
    public string modelName;
    public GameObject obj = null;
    public int line_index = -1;

    public ConvoyPlayer(){}

    public void Set(game.net.data.StoC.ConvoyPlayer p) 
    {
        this.iduser = p.iduser;
        this.name = p.name;
        this.level = p.level;
        this.cd = p.cd;
        this.cargo = p.cargo;
        this.starttime = p.starttime;
        this.npc_level = p.npc_level;
        // The model name comes from the convoy_npc template keyed by npc_level, so that template
        // must exist for the copied level.
        Database._convoy_npc convoy_npc = (Database._convoy_npc)Global.getTemplate("convoy_npc", p.npc_level);
        this.modelName = convoy_npc.model_name;
    }
}
