/*
 * Shifts a renderer's main texture offset by one unit in y, once on the shared material at start
 * and then every frame on its own material, zeroing x.
 */
using UnityEngine;

public class Hizlanma_YavaslamaCS : MonoBehaviour
{
	
	public Renderer renderer;
	public Vector2 offset;
	
	void Start () {
		
		offset = renderer.sharedMaterial.GetTextureOffset ("_MainTex");
		renderer.sharedMaterial.SetTextureOffset("_MainTex", offset + new Vector2(0f, 1f));
		
		
	}
	
	// Update is called once per frame
	void Update () {
		offset = renderer.material.GetTextureOffset ("_MainTex");
		renderer.material.SetTextureOffset ("_MainTex", new Vector2 (0.0f, offset.y + 1f));
		
	}
}
