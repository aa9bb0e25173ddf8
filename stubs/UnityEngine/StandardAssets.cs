// The engine's stand-in: the engine vendor's Standard Assets scripts the game uses (image
// effects, CombineChildren), as plain scripts with the members called. Nothing renders here.
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class ImageEffectBase : MonoBehaviour
{
	public Shader shader;
	Material m_Material;

	protected Material material
	{
		get { return m_Material ?? (m_Material = new Material(shader)); }
	}
}

public class GlowEffect : MonoBehaviour { }

public class GlobalFog : MonoBehaviour { }

public class CombineChildren : MonoBehaviour { }
