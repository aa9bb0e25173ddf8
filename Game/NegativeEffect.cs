using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Negative")]
public class NegativeEffect : ImageEffectBase
{
	// Called by the camera to apply the image effect
	void OnRenderImage (RenderTexture source, RenderTexture destination) {
		// Copies the camera image to the destination through the inherited material.
		Graphics.Blit (source, destination, material);
	}
}
