/*
 * For num from 1 to textures.Length, spins randomly about the up axis, shows textures[num-1] and
 * sends Emit.
 */
using UnityEngine;

public class DiceBehaviour : MonoBehaviour {
	public Texture2D[] textures;
	
	public void Play(int num) {
		if(num > 0 && textures != null && textures.Length >= num) {		
			transform.RotateAroundLocal(Vector3.up, Random.value*360f);
			GetComponentInChildren<Renderer>().material.mainTexture = textures[num-1];
			this.SendMessage("Emit");
		}
	}
}
