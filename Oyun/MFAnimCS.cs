using UnityEngine;

public class MFAnimCS : MonoBehaviour
{
	public GameObject ilkgiris_hata_panel; //Ilk giris icin internet baglantisi gerekir uyarisi

	/// <summary>
	/// GooglePlayManage calls this when the first sign-in fails.
	/// </summary>
	public void ilkgirisHataFN()
	{
		ilkgiris_hata_panel.SetActive(true);
	}
}
