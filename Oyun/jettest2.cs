/*
 * Each physics step moves the object's y toward ucus_yukseklik by at most yukselme_hiz per second,
 * without overshooting; x and z stay.
 */
using UnityEngine;

public class jettest2 : MonoBehaviour
{
	public float ucus_yukseklik; //Jet acikken topun yuksekligi
	public float yukselme_hiz = 5f;

	void FixedUpdate()
	{
		Vector3 konum = transform.position;
		transform.position = new Vector3(konum.x, Mathf.MoveTowards(konum.y, ucus_yukseklik, yukselme_hiz * Time.fixedDeltaTime), konum.z);
	}
}
