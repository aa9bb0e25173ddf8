/*
 * Tints regions of a mini map mesh through vertex colors. Block ids and quad indices are kept in
 * parallel lists; SetBlockColor writes a quad's four colors into a cached array, and UpdateColor
 * uploads the array, so many blocks can change before one upload.
 */
using System.Collections.Generic;
using UnityEngine;

public class NationMiniMap : MonoBehaviour
{
	public static Color NeutralColor = new Color(0.3529412f, 0.3529412f, 0.3529412f, 1f);

	public static Color RedColor = new Color(0.7254902f, 0.19607843f, 0.19607843f, 1f);

	public static Color BlueColor = new Color(0.20392157f, 0.3529412f, 0.627451f, 1f);

	[SerializeField]
	public List<string> block_id = new List<string>();

	[SerializeField]
	public List<int> block_vertex_index = new List<int>();

	private Color[] vertex_colors;

	private Mesh mini_map_mesh;

	private void Awake()
	{
		// Edits go to the shared mesh, so every object using it sees the same colors.
		this.mini_map_mesh = base.GetComponent<MeshFilter>().sharedMesh;
		this.vertex_colors = this.mini_map_mesh.colors;
		for (int i = 0; i < this.vertex_colors.Length; i++)
		{
			this.vertex_colors[i] = NationMiniMap.NeutralColor;
		}
		this.mini_map_mesh.colors = this.vertex_colors;
	}

	public void AddBlockIndex(string id, int index)
	{
		this.block_id.Add(id);
		this.block_vertex_index.Add(index);
	}

	public void SetBlockColor(string id, uint c)
	{
		for (int i = 0; i < this.block_id.Count; i++)
		{
			if (this.block_id[i] == id)
			{
				int num = this.block_vertex_index[i];
				Color color = NationMiniMap.NeutralColor;
				if (c == 2u)
				{
					color = NationMiniMap.RedColor;
				}
				else if (c == 3u)
				{
					color = NationMiniMap.BlueColor;
				}
				// Quad index 5 covers vertices 20 to 23; only the first matching id is painted,
				// and values of c other than 2 (red) and 3 (blue) give neutral.
				this.vertex_colors[num * 4] = color;
				this.vertex_colors[num * 4 + 1] = color;
				this.vertex_colors[num * 4 + 2] = color;
				this.vertex_colors[num * 4 + 3] = color;
				break;
			}
		}
	}

	public void UpdateColor()
	{
		this.mini_map_mesh.colors = this.vertex_colors;
	}
}
