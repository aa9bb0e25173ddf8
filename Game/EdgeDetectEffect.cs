/*
 * Runs a full-screen edge-detection blit and passes the threshold squared as _Treshold, so 0.2
 * becomes 0.04.
 */
using UnityEngine;
 
[ExecuteInEditMode, AddComponentMenu("Image Effects/Edge Detection (Color)")]
public class EdgeDetectEffect : ImageEffectBase
{
	public float threshold = 0.2f;

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
		material.SetFloat( "_Treshold", threshold *threshold);
		Graphics.Blit(source, destination, material);
    }
}
