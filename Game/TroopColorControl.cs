/*
 * Flashes a model's colour and fades it back. Awake collects the materials with a _Color property
 * from all child mesh and skinned mesh renderers, together with their starting colours. FlashColor
 * records a colour, a start time and a duration. Update blends each material from the flash colour
 * back to its base over that time, then sets the base colour again and clears the flash.
 */
using System.Collections.Generic;
using UnityEngine;

public class TroopColorControl : MonoBehaviour 
{
    private float flash_time = -1;
    private float flash_length;
    private Color flash_color;

    private List<Material> mesh_materials = new List<Material>();
    /// <summary>
    /// Parallel to mesh_materials and filled in the same order, so base_clr[i] is the starting
    /// colour of mesh_materials[i].
    /// </summary>
    private List<Color> base_clr = new List<Color>();

    private void Awake()
    {
        // meshes components of all info
        MeshRenderer[] mrs =  GetComponentsInChildren<MeshRenderer>() as MeshRenderer[];
        SkinnedMeshRenderer[] smrs = GetComponentsInChildren<SkinnedMeshRenderer>() as SkinnedMeshRenderer[];
      
        foreach (MeshRenderer mr in mrs)
        {
            if (mr.material != null && mr.material.HasProperty("_Color"))
            {
                // In Unity, reading renderer.material creates a copy of the material for that
                // renderer, so the flash tints only this model.
                mesh_materials.Add(mr.material);
            }
        }
      
        foreach (SkinnedMeshRenderer smr in smrs)
        {
            if (smr.material != null && smr.material.HasProperty("_Color"))
            {
                mesh_materials.Add(smr.material);
            }
        }
      
        foreach (Material m in mesh_materials)
        {
            base_clr.Add(m.color);
        }
    }

    public void FlashColor(Color c, float len)
    {
        // A new call restarts the fade from the new colour.
        flash_time = Time.time;
        flash_length = len;
        flash_color = c;
    }

    private void Update()
    {
        if (flash_time > 0 && Time.time < (flash_time + flash_length))
        {
            for (int i = 0; i < mesh_materials.Count; ++i)
            {
                // The blend factor goes from 0 to 1 over the flash; with a 0.3-second flash
                // started at t = 10, t = 10.15 gives 0.5, halfway back to the base colour.
                mesh_materials[i].color = Color.Lerp(flash_color, base_clr[i], (Time.time - flash_time) / flash_length);
            }
        }
        else if (flash_time > 0)
        {
            for (int i = 0; i < mesh_materials.Count; ++i)
            {
                mesh_materials[i].color = base_clr[i];
            }
            // Setting flash_time to -1 turns Update into a no-op until the next FlashColor.
            flash_time = -1;
        }
    }
}
