/*
 * Shows a chosen sprite on one of several warning images and toggles an object group through a
 * property.
 */
using UnityEngine;
using UnityEngine.UI;
using DBBilgiler;

public class OzelliklerCS : MonoBehaviour
{

    public GameObject icgorukuresi_objeler;

    public bool _icgorukuresi_b;

    public float engel_gecikme;

    public Image[] Uyarilar;
    public Sprite[] Uyari_Cesitleri;

    public bool icgorukuresi_b
    {
        set
        {
            _icgorukuresi_b = value;
            // Using the property, not the field, keeps the group's active state matching the flag.
            icgorukuresi_objeler.SetActive(value);
        }
        get
        {
            return _icgorukuresi_b;
        }
    }

    // Use this for initialization
    void Start ()
    {
        engel_gecikme = Ozellikler.engel_gecikme;
    }

    public void UyariFN(int yol, int durum)
    {
        Uyarilar[yol].sprite = Uyari_Cesitleri[durum];
        Uyarilar[yol].enabled = true;
        // Off then on makes Unity call OnDisable and OnEnable even when already enabled.
        Uyarilar[yol].gameObject.GetComponent<Zamanli_Resim_Azalma>().enabled = false;
        Uyarilar[yol].gameObject.GetComponent<Zamanli_Resim_Azalma>().enabled = true;
    }

    // Update is called once per frame
    void Update ()
    {
        
    }
}
