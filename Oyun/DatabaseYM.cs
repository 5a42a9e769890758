/*
 * At game over, passes the score to the scene's GooglePlayManage through DegerVer, ScoreBT and
 * DegerYaz (keyed by the "Puan" content's arti_kod), then shows it on the game-over panel; planet
 * achievements unlock separately, by index.
 */
using UnityEngine;
using UnityEngine.UI;

public class DatabaseYM : MonoBehaviour
{
	public GooglePlayManage plysc;
	public GameObject oyun_bitti_panel;
	public Text oyun_bitti_puan_text;
	public string[] gezegen_basarimlar; //Her gezegene ulasma basarimi, gezegen sirasiyla

	void Awake()
	{
		plysc = FindObjectOfType<GooglePlayManage>();
	}

	public void OyunBitirFN(int puan, int gezegen_sayi)
	{
		plysc.DegerVer("Puan", puan); //Skor basarimlari ve toplam skor
		plysc.ScoreBT(puan);
		GooglePlayManage.DegerYaz(plysc.contentlist.Find(obj => obj.Name == "Puan").arti_kod, puan); //Sunucuya yazilir
		oyun_bitti_puan_text.text = puan.ToString();
		oyun_bitti_panel.SetActive(true);
	}

	public void gezegen_basarim_KontrolFN(int gezegen_sayi)
	{
		// The argument is used directly as the array index, so 0 picks the first entry and a value
		// past the array's end throws.
		plysc.achievementUnlockBT(gezegen_basarimlar[gezegen_sayi]);
	}
}
