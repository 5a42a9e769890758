/*
 * Chooses which skill buttons appear and seeds MenuCS's charge counts from values held by
 * GooglePlayManage. Start shows only the entries named by the saved "Sol" and "Sag" strings, each
 * at its own position. A coroutine then waits for the values, copies them into MenuCS by list
 * position and applies the level-based settings. SkillFN lowers a skill's stored value by one when
 * MenuCS spends it, and a static helper forwards warnings to OzelliklerCS.
 */
using System.Collections;
using System.Collections.Generic;
using System;

using UnityEngine.SceneManagement;

using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using DBBilgiler;
[Serializable]
public class Skills
{
    /// <summary>
    /// Matched against the names saved under "Sol" and "Sag".
    /// </summary>
    public string duzen_ismi;
    public string arti_kod;//burada ki kod index i temsil eder
    /// <summary>
    /// Also the key SkillFN uses to find the entry for a pressed button.
    /// </summary>
    public GameObject skill_obj;
    public Text skill_deger_text;
}
public class OyunSkillListe : MonoBehaviour
{
    public GooglePlayManage plysc;
    public MenuCS menucs;
    [Header("Özellik Listesi")]
	public Vector3 sol_konum,sag_konum;
    /// <summary>
    /// Holds one value per list entry in list order, so skilllist may have at most five entries.
    /// </summary>
    int[] degerler = new int[5];
    int deger_sayi;
    public List<Skills> skilllist=new List<Skills>();
    void Awake()
    {
        plysc = FindObjectOfType<GooglePlayManage>();
    }
    // Start is called before the first frame update
    void Start()
    {
		Debug.Log(PlayerPrefs.GetString("Sol")+"///"+PlayerPrefs.GetString("Sag"));
		foreach(Skills i in skilllist)
		{
			i.skill_obj.SetActive(false);
		}
		// A saved name must match some entry's duzen_ismi; otherwise Find returns null and the
		// dereference throws.
		if(PlayerPrefs.GetString("Sol")!=string.Empty)
		{
			foreach(Skills i in skilllist)
			{
				if(i.skill_obj==skilllist.Find(obj=>obj.duzen_ismi==PlayerPrefs.GetString("Sol")).skill_obj)
				{
					i.skill_obj.SetActive(true);
					skilllist.Find(obj=>obj.duzen_ismi==PlayerPrefs.GetString("Sol")).skill_obj.transform.localPosition=sol_konum;
				}
			}
		}
		if(PlayerPrefs.GetString("Sag")!=string.Empty)
		{
			foreach(Skills i in skilllist)
			{
				if(i.skill_obj==skilllist.Find(obj=>obj.duzen_ismi==PlayerPrefs.GetString("Sag")).skill_obj)
				{
					i.skill_obj.SetActive(true);
					skilllist.Find(obj=>obj.duzen_ismi==PlayerPrefs.GetString("Sag")).skill_obj.transform.localPosition=sag_konum;
				}
			}
		}

        StartCoroutine(SkillDegerYazdirCN());
    }
    /// <summary>
    /// Restyles first with whatever counts MenuCS holds, then polls each frame until
    /// plysc.degerlertamam is true. List order sets the mapping: entry 0 feeds icgorukuresi, 1
    /// miknatis, 2 tum_ozellikleri_artir, 3 engel_gecikme and 4 sav.
    /// </summary>
    IEnumerator SkillDegerYazdirCN()
    {
        menucs.GorunumDuzenFN();
        while(!plysc.degerlertamam)
        {
            yield return null;
        }
        Debug.Log("ZZZ");
        foreach (Skills i in skilllist)
        {
            // int.Parse throws if a stored value is not a whole number.
            degerler[deger_sayi] = int.Parse(plysc.DegerAl_KodFN(i.arti_kod));
            deger_sayi++;
        }
        menucs.icgorukuresi_numb = degerler[0];
        menucs.miknatis_numb = degerler[1];
        menucs.tum_ozellikleri_artir_numb = degerler[2];
        menucs.engel_gecikme_numb = degerler[3];
        menucs.sav_numb = degerler[4];
        menucs.SayilariYazdirFN();
        menucs.GorunumDuzenFN();
        
        menucs.OzellikDegerYazdirFN();
        yield return null;
    }
    /// <summary>
    /// Lowers the stored value for the pressed button's entry by one, but only while that value is
    /// above zero.
    /// </summary>
    public void SkillFN(GameObject skill_obj)//özellik kaldırılır--Kaldırılır.
    {
        if (int.Parse(plysc.DegerAl_KodFN(skilllist.Find(obj=>obj.skill_obj==skill_obj).arti_kod))>0)
        {
            plysc.DegerVerArtimKod(skilllist.Find(obj => obj.skill_obj == skill_obj).arti_kod, -1);
            Debug.Log("Skill Uygulandı...{Değer::" + plysc.DegerAl_KodFN(skilllist.Find(obj => obj.skill_obj == skill_obj).arti_kod) + "}");
        }
    }
    
    

    // Update is called once per frame
    void Update()
    {
        
    }
}
public static class icgoru_kuresiC
{
    public static void uyariBilgiFN(int yol,int durum)
    {
		// Looked up on every call; this throws if no OzelliklerCS is in the scene.
		OzelliklerCS ozel=UnityEngine.Object.FindObjectOfType<OzelliklerCS>();
        ozel.UyariFN(yol,durum);
    }
    
}
