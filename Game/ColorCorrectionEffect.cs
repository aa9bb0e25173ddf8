/*
 * Colors each rendered frame through a ramp texture, given to the material as _RampTex, in one
 * full-screen blit.
 */
using UnityEngine;

[ExecuteInEditMode, AddComponentMenu("Image Effects/Color Correction (Ramp)")]
public class ColorCorrectionEffect : ImageEffectBase
{
    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
		material.SetTexture("_RampTex", textureRamp);
		Graphics.Blit(source, destination, material);
    }

	public Texture textureRamp;
}
