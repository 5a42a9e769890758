/*
 * Drives the game camera: it scrolls a starfield material continuously, steps the camera along z
 * through fixed points, and slides it along x for a bonus planet. Each animation is a coroutine
 * that restarts itself after a short wait, so StopAllCoroutines ends all of them at once. That is
 * why every stop is followed by restarting BackgroundAnimCN. Start also sets display, frame-rate
 * and on-screen control options from saved preferences.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections;

public class KameraCS : MonoBehaviour {
	
	public Material Stars;
	private float bonus_gecis_x;
	public bool ilkgiris;
	
	public Image[] yon_tuslari;
	
	float[] kamera_noktalar = {26.52f,56.52f, 86.52f, 116.52f, 146.52f};
	/// <summary>
	/// -1 means no point is chosen yet; the first Kamera_GecisFN call selects index 0.
	/// </summary>
	int kamera_nokta_sayi = -1;
	
	// Use this for initialization
	void Start () {
		Stars.mainTextureOffset += new Vector2 (Random.Range (0f, 10f), Random.Range (0f, 10f));
		StartCoroutine (BackgroundAnimCN ());
		
		Screen.SetResolution (720, 1280, true, 65);
		
		
		
		//asagi yukari kontrol tuslari secim yapilmamissa ekranda gosteriyor
		StartCoroutine (kameraAcCN ());
		
		StartCoroutine (FPSAyarlaCN ());
		
		// 150 applies only briefly: FPSAyarlaCN lowers it to 65 and sets timeScale to 0.96 after
		// about 0.05 seconds.
		Application.targetFrameRate = 150;
		
		Debug.Log (PlayerPrefs.GetString("kontrol"));
		// With the "acc" control setting, the arrow buttons' EventTriggers are removed, so the
		// buttons no longer respond to touch.
		if (PlayerPrefs.GetString("kontrol") == "acc")
		{
			Destroy(yon_tuslari[0].transform.parent.GetComponent<EventTrigger>());
			Destroy(yon_tuslari[1].transform.parent.GetComponent<EventTrigger>());
		}
		// On the first run the arrows are shown, faded out over two seconds, and the key is
		// stored; on later runs they are hidden at once.
		if (PlayerPrefs.GetString("yon_tuslari") == string.Empty) {
			StartCoroutine (YonTuslariCN ());
			PlayerPrefs.SetString("yon_tuslari", "1");
		} else {
			yon_tuslari[0].CrossFadeAlpha(0, 0, true);
			yon_tuslari[1].CrossFadeAlpha(0, 0, true);
		}
	} //start sonu
	
	IEnumerator BackgroundAnimCN () {
		Stars.mainTextureOffset += new Vector2 (0.0007f, -0.0007f);
		
		
		yield return new WaitForSeconds (0.07f);
		
		StartCoroutine (BackgroundAnimCN ());
	} //Anim sonu
	
	IEnumerator YonTuslariCN () {
		yield return new WaitForSeconds (0.2f);
		if (yon_tuslari[0].color.a > 0)
		{
			yon_tuslari[0].CrossFadeAlpha (0, 2f, false);
			yon_tuslari[1].CrossFadeAlpha (0, 2f, false);
		}
		Debug.Log ("ALPHA AZALT CN");
	} //Yonlendirme sonu
	
	IEnumerator FPSAyarlaCN ()
	{
		yield return new WaitForSeconds (0.05f * Time.timeScale);
		Time.timeScale = 0.96f;
		Application.targetFrameRate = 65;
	} //FPS Azaltma sonu
	
	/// <summary>
	/// On the first-entry path the camera is never enabled here; scene 1 is loaded after 0.1
	/// seconds instead.
	/// </summary>
	IEnumerator kameraAcCN () {
		if (ilkgiris) {
			yield return new WaitForSeconds (0.1f);
			Application.LoadLevel(1);
		} 
		else {
			yield return new WaitForSeconds (0.02f);
			
			gameObject.GetComponent<Camera>().enabled = true;
		}
	} //Kamera acma
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown (KeyCode.K)) {
			Kamera_GecisFN();
		}
		
	} //update
	//////////////////////////////////////
	
	public void Kamera_GecisFN () {
		// Clamped so repeated calls stop at the last point: from index 4 the target stays 146.52.
		kamera_nokta_sayi = Mathf.Clamp(kamera_nokta_sayi + 1, 0, kamera_noktalar.Length - 1); //Son noktadan sonrasi yok
		
		StartCoroutine (KameraAyarlaCN());
	} //Kamera_GecisFN sonu
	
	////////
	
	public void Kamera_Bonus_GezegenFN (bool bonus_gezegen) {
		if (bonus_gezegen == true) {
			StopAllCoroutines();

			StartCoroutine(BackgroundAnimCN());
			
			// Bonus mode slides x to -20 and normal mode back to 0. Stopping all coroutines first
			// also cancels any z transition in progress.
			StartCoroutine(Kamera_Bonus_AyarlaCN(-20));
		} else {
			StopAllCoroutines();

			StartCoroutine(BackgroundAnimCN());
			
			StartCoroutine(Kamera_Bonus_AyarlaCN(0));
		}
	} //Kamera bonuz gezegen fn sonu
	
	IEnumerator KameraAyarlaCN () {
		
		
		// Within 0.01 of the target the chain ends. The background animation is restarted because
		// StopAllCoroutines stopped it too.
		if (Mathf.Abs (gameObject.transform.position.z - kamera_noktalar [kamera_nokta_sayi]) <= 0.01) {
			StopAllCoroutines();
			StartCoroutine (BackgroundAnimCN ());
			yield return null;
		}
		
		
		
		// Each step moves a fixed fraction of the remaining distance: with fixedDeltaTime 0.02
		// that is 4 percent, so the approach slows near the target.
		float hareket_hiz = 2f * Time.fixedDeltaTime;
		gameObject.transform.position = Vector3.Lerp (transform.position, new Vector3 (transform.position.x, transform.position.y, kamera_noktalar [kamera_nokta_sayi]), hareket_hiz);
		
		yield return new WaitForSeconds(0.01f * Time.timeScale);
		
		StartCoroutine (KameraAyarlaCN ());
	} //Kamera_AyarlaCN sonu
	
	IEnumerator Kamera_Bonus_AyarlaCN (float gecis_nokta) {
		
		
		if (Mathf.Abs (gameObject.transform.position.x - gecis_nokta) <= 0.01) {
			StopAllCoroutines();
			StartCoroutine (BackgroundAnimCN ());
			yield return null;
		}
		
		
		
		// Unlike the z move, this fraction also scales with timeScale: 10 × 0.02 × 0.96 is about
		// 19 percent per step.
		float hareket_hiz =10 * Time.fixedDeltaTime * Time.timeScale;
		gameObject.transform.position = Vector3.Lerp (transform.position, new Vector3 (gecis_nokta, transform.position.y, transform.position.z), hareket_hiz);
		
		yield return new WaitForSeconds(0.02f);
		
		StartCoroutine (Kamera_Bonus_AyarlaCN (gecis_nokta));
	} //Kamera_Bonus_AyarlaCN sonu
	
} //class sonu
