/*
 * Runs one planet: Update spins its Rigidbody child about x at the current speed and eases that
 * child's colour toward hedef_renk, while a coroutine spawns a random prefab on a random lane at
 * fixed intervals. GezegenDurdur stops all three; baslatFN resumes them at normal speed.
 */
using UnityEngine;
using System.Collections;

public class Gezegen_YonetimCS : MonoBehaviour
{
	[Header("Hiz")]
	public float normal_hiz;
	public float hizli_hiz;
	public float yavas_hiz;
	public float hiz;

	[Header("Spawn")]
	public float spawn_aralik = 1.5f;
	public float engel_spawn_geciktirme;
	public float[] yollar; //PControlCS yol x degerleri
	public Vector3 spawn_nokta;
	public GameObject[] prefablar;
	public int[] uyari_turleri; //Prefab sirasiyla uyari sprite sirasi: 0 engel, 1 ozel elmas, 2 jet yakit, -1 uyari yok
	public GameObject bonus_portal;
	public bool Bonus_alindi;
	public OzelliklerCS ozellikler;

	[Header("Renk")]
	public Color hedef_renk;
	public float renk_gecis_hiz;

	GameObject govde; //Rigidbody olan child, PControlCS.Gezegen
	Color baslangic_renk;
	bool durdu;

	void Awake()
	{
		govde = GetComponentInChildren<Rigidbody>().gameObject;
		baslangic_renk = govde.GetComponent<Renderer>().material.color;
	}

	void Start()
	{
		baslatFN();
	}

	public void baslatFN()
	{
		durdu = false;
		GezegenNormalHizFN();
		// Clearing first keeps a single spawn loop alive when baslatFN is called again; without
		// it, spawns would double.
		StopAllCoroutines();
		StartCoroutine(SpawnCN());
	}

	void Update()
	{
		if (durdu)
		{
			return;
		}
		govde.transform.Rotate(hiz * Time.deltaTime, 0, 0);
		Material mat = govde.GetComponent<Renderer>().material;
		// Each frame closes renk_gecis_hiz × deltaTime of the remaining gap: at 2 and 0.02 s
		// frames that is 4% per frame, so the colour approaches the target with no fixed end.
		mat.color = Color.Lerp(mat.color, hedef_renk, renk_gecis_hiz * Time.deltaTime);
	}

	IEnumerator SpawnCN()
	{
		while (true)
		{
			// Each wait starts after the previous spawn, so 1.5 + 0.5 gives one spawn every 2 s,
			// the first 2 s after start.
			yield return new WaitForSeconds(spawn_aralik + engel_spawn_geciktirme);
			SpawnFN();
		}
	}

	void SpawnFN()
	{
		int sira = Random.Range(0, prefablar.Length);
		if (Bonus_alindi && prefablar[sira] == bonus_portal)
		{
			return;
		}
		int yol = Random.Range(0, yollar.Length);
		// Parented to the spinning body so it turns with the planet; its world position is then
		// set to the lane's x at spawn_nokta's height and depth.
		GameObject obje = Instantiate(prefablar[sira], govde.transform);
		obje.name = prefablar[sira].name;
		obje.transform.position = new Vector3(yollar[yol], spawn_nokta.y, spawn_nokta.z);
		if (ozellikler.icgorukuresi_b && uyari_turleri[sira] >= 0) //Engel bildirici acikken yol uyarisi
		{
			icgoru_kuresiC.uyariBilgiFN(yol, uyari_turleri[sira]);
		}
	}

	public void GezegenNormalHizFN()
	{
		hiz = normal_hiz;
	}

	public void GezegenHizlandirFN()
	{
		hiz = hizli_hiz;
	}

	public void GezegenYavaslatFN()
	{
		hiz = yavas_hiz;
	}

	public void GezegenDurdur(string sebep = "")
	{
		durdu = true;
		StopAllCoroutines();
		Debug.Log("GEZEGEN DURDU " + sebep);
	}

	public void RenkGecisSifirlaFN()
	{
		govde.GetComponent<Renderer>().material.color = baslangic_renk;
	}
}
