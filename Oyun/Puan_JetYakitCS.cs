/*
 * A pickup whose trigger radius is set at Start from DBBilgiler.Ozellikler.miknatis_radius; when
 * an object whose root has PControlCS enters, it fires the jet or adds deger points, then destroys
 * itself.
 */
using UnityEngine;

public class Puan_JetYakitCS : MonoBehaviour
{
	public int deger = 1; //Ozel elmas daha fazla
	public bool jet_yakit;

	void Start()
	{
		kontrol();
	}

	public void kontrol() //Miknatis acikken yaricap buyur
	{
		GetComponent<SphereCollider>().radius = DBBilgiler.Ozellikler.miknatis_radius;
	}

	void OnTriggerEnter(Collider col)
	{
		PControlCS player = col.transform.root.GetComponent<PControlCS>();
		if (player == null)
		{
			return;
		}
		if (jet_yakit)
		{
			player.Jet_Alev_AcFN(); //Sonraki gezegene gecis
		}
		else
		{
			player.puanArtFN(deger);
		}
		Destroy(gameObject);
	}
}
