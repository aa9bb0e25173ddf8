/*
 * Colours regions of a mini-map mesh by owning side, using vertex colours. Awake paints every
 * vertex neutral. AddBlockIndex records which block index belongs to each id, and SetBlockColor
 * edits only a cached colour array. Nothing reaches the mesh until UpdateColor writes that array
 * back.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class TeamFightMiniMap : MonoBehaviour {
    Mesh mini_map_mesh;

    [SerializeField]
    public List<string> block_id = new List<string>();
    [SerializeField]
    public List<int> block_vertex_index = new List<int>();

    Color[] vertex_colors;
	
    static public Color NeutralColor = new Color((float)90 / 255.0f, (float)90 / 255.0f, (float)90 / 255.0f, 1.0f);
    static public Color RedColor = new Color((float)185 / 255.0f, (float)50 / 255.0f, (float)50 / 255.0f, 1.0f);
    static public Color BlueColor = new Color((float)52 / 255.0f, (float)90 / 255.0f, (float)160 / 255.0f, 1.0f);

    // Use this for initialization
    void Awake()
    {
        // Editing sharedMesh changes the colours for every renderer that uses this mesh asset.
        mini_map_mesh = GetComponent<MeshFilter>().sharedMesh;
        vertex_colors = mini_map_mesh.colors;
        for (int i = 0; i < vertex_colors.Length; ++i)
        {
            vertex_colors[i] = NeutralColor;
        }
        mini_map_mesh.colors = vertex_colors;
    }

    //创建模型的时调用
    public void AddBlockIndex(string id, int index)
    {
        block_id.Add(id);
        block_vertex_index.Add(index);
    }

    //onstart时调用，根据server数据修改颜色
    public void SetBlockColor(string id, UInt32 side)
    {
        for (int i = 0; i < block_id.Count; ++i)
        {
            if (block_id[i] == id)
            {
                int t = block_vertex_index[i];
                Color block_side_color = NeutralColor;
                if (2 == side)
                {
                    block_side_color = RedColor;
                }
                else if (3 == side)
                {
                    block_side_color = BlueColor;
                }
                // Each block owns four consecutive vertices starting at index times four, so block
                // 5 covers vertices 20 to 23. Side 2 is red, side 3 is blue and anything else is
                // neutral. Only the first matching id is recoloured.
                vertex_colors[t * 4] = block_side_color;
                vertex_colors[t * 4 + 1] = block_side_color;
                vertex_colors[t * 4 + 2] = block_side_color;
                vertex_colors[t * 4 + 3] = block_side_color;
                break;
            }
        }
    }

    public void UpdateColor()
    {
        mini_map_mesh.colors = vertex_colors;
    }
}
