/*
 * Shatters an obstacle: hides its own renderer and collider, then activates each child piece and
 * pushes it away from the hit point with parcalanma_guc.
 */
using UnityEngine;

public class EngelCS : MonoBehaviour
{
	public float parcalanma_guc = 300f;

	public void cam_parcalanmaFN(Vector3 nokta) //Cam carpma noktasindan parcalanir
	{
		GetComponent<Renderer>().enabled = false;
		GetComponent<Collider>().enabled = false;
		for (int i = 0; i < transform.childCount; i++)
		{
			GameObject parca = transform.GetChild(i).gameObject;
			parca.SetActive(true);
			parca.GetComponent<Rigidbody>().AddForce((parca.transform.position - nokta).normalized * parcalanma_guc);
		}
	}
}
