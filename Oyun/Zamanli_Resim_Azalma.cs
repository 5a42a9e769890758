/*
 * Whenever the object is enabled, snaps its Image to opaque, fades it out over sure seconds, then
 * switches the Image off.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Zamanli_Resim_Azalma : MonoBehaviour
{
	public float sure = 1f; //Azalma suresi

	void OnEnable()
	{
		StopAllCoroutines();
		StartCoroutine(AzalmaCN());
	}

	IEnumerator AzalmaCN()
	{
		Image resim = GetComponent<Image>();
		resim.CrossFadeAlpha(1f, 0, true);
		resim.CrossFadeAlpha(0f, sure, false);
		yield return new WaitForSeconds(sure);
		resim.enabled = false;
	}
}
