/*
 * Animates a sprite sheet by stepping the material's texture scale and offset through a grid of
 * tiles each frame.
 */
using UnityEngine;

public class AnimateSprite : MonoBehaviour {
	
	public int uvAnimationTileX = 24;
	public int uvAnimationTileY = 1;
	public float framesPerSecond = 10.0f;
	
	void Update()
	{
		int index = (int)(Time.time * framesPerSecond);
		index = index % (uvAnimationTileX * uvAnimationTileY);
		Vector2 size = new Vector2(1.0f/uvAnimationTileX,1.0f/uvAnimationTileY);
		int uIndex = index % uvAnimationTileX;
		int vIndex = index / uvAnimationTileX;
		// Rows count from the top. With 24x1 tiles at 10 fps, time 3.7 gives index 37 % 24 = 13
		// and offset (13/24, 0).
		Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
		GetComponent<Renderer>().material.mainTextureScale = size;
		GetComponent<Renderer>().material.mainTextureOffset = offset;
	}
}
