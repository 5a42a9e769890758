/*
 * Controls the player ball on a five-lane track. Lane changes spend air and start a
 * self-restarting coroutine that slides the ball's x toward hedef_yol. Jet mode, toggled by
 * HavaAcKapatFN, drains air in Hava_GostergeCN, while HavaDoldurCN refills it every 0.25 s.
 * Jet_Alev_AcFN moves the ball to the next planet, and the bonus methods swap the lane tables to a
 * copy shifted by -20 on x. OnTriggerEnter routes collisions by tag: the deadly ones call
 * dbym.OyunBitirFN, stop the planet and destroy this component. Score and two counters are stored
 * only in their Shuffle-encoded form.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class PControlCS : MonoBehaviour
{
    [Header("SOUNDS")]
    public AudioClip[] sfx;

    [Header("TEXTURES")]
    public Texture[] textures;
    /// <summary>
    /// Only the first three materials are retextured, in the order main, pattern, cover.
    /// </summary>
    public Material[] materials;

    [Header("Buton")]
    public Image hava_fill;
    public MenuCS menu;
    public DatabaseYM dbym;

    #region SifreleAlSifrele
    /// <summary>
    /// Holds only the encoded value; reading or writing it directly skips the Shuffle/Unshuffle
    /// pair the property keeps.
    /// </summary>
    private int _puan;
    public int puan
    {
        get
        {
            // Every read decodes, so puan += deger decodes, adds and re-encodes in one step.
            return DBBilgiler.SifreleCoz.Unshuffle(_puan); // Sifreyi Cozup Geriye Donduren Kod
        }
        set
        {
            _puan = DBBilgiler.SifreleCoz.Shuffle(value); // Sifreleyerek Degeri Kaydet
        }
    }
    #endregion

    public GameObject Collider_Obj;
    public KameraCS kamera;
    public OzelliklerCS ozellikler;
    public bool sav_b;
    /// <summary>
    /// Same encoded storage as _puan; Start writes zero through the setter.
    /// </summary>
    private int _sav_sure;
    public int sav_sure
    {
        get
        {
            return DBBilgiler.SifreleCoz.Unshuffle(_sav_sure); // Sifreyi Cozup Geriye Donduren Kod
        }
        set
        {
            _sav_sure = DBBilgiler.SifreleCoz.Shuffle(value); // Sifreleyerek Degeri Kaydet
        }
    }
    public GameObject sav;
    public bool puan_miknatis_b;
    public bool bonus_gezegen_durum;
    public bool gezegen_gecis_bool;
    /// <summary>
    /// Z positions where each planet transition stops, 30 apart. Gezegen_GecisCN reads entry
    /// gezegen_sayi-1, so only five transitions have a stop point.
    /// </summary>
    private float[] gezegen_Noktalar = new float[] { 28.74f, 58.74f, 88.74f, 118.74f, 148.74f };
    public ParticleSystem jet_ates;
    public ParticleSystem jet_ates2;
    public AudioSource jet_ses;
    public Text puan_Text;
    public Text gezegen_Text;
    public GameObject Top;
    public ParticleSystem hava;
    public Animator top_animator;
    public Image[] hava_gosterge;
    public Vector2 hava_minmax;
    /// <summary>
    /// Air removed per 0.2 s drain tick while the jet is on; opening the jet needs more than twice
    /// this amount.
    /// </summary>
    private float top_yukarıda_hava = 2;
    /// <summary>
    /// Air cost of one lane change; a change is refused when less air than this is left.
    /// </summary>
    public float top_yondegistir_hava;
    public float hava_deger;
    private int _yoldegistir_artim;
    public int yoldegistir_artim
    {
        get
        {
            return DBBilgiler.SifreleCoz.Unshuffle(_yoldegistir_artim); // Sifreyi Cozup Geriye Donduren Kod
        }
        set
        {
            _yoldegistir_artim = DBBilgiler.SifreleCoz.Shuffle(value); // Sifreleyerek Degeri Kaydet
        }
    }
    public float top_yondegistir_guc;
    /// <summary>
    /// Lane index 0..4 into the active lane table; 2 is the centre lane at x 0.
    /// </summary>
    public int top_yol = 2;

    /// <summary>
    /// Active lane table. It always refers to one of the arrays below and is swapped by reference,
    /// so a change to it would change the array it points to.
    /// </summary>
    private float[] top_yollar =                 new float[] { -4f, -2f, 0f, 2f, 4f };
    /// <summary>
    /// After a bonus transition this refers to the bonus or normal array instead of its own copy.
    /// </summary>
    private float[] top_yollar_yerde =           new float[] { -4f, -2f, 0f, 2f, 4f };
    /// <summary>
    /// Air lanes sit slightly wider than ground lanes, so opening or closing the jet also moves the
    /// ball sideways.
    /// </summary>
    private float[] top_yollar_havada =          new float[] { -4.7f, -2.38f, 0f, 2.3f, 4.65f };


    /// <summary>
    /// The bonus lanes are the normal ones shifted by -20 on x, so switching tables moves the ball
    /// over to the bonus planet.
    /// </summary>
    private float[] top_yollar_yerde_bonus =      new float[] { -24f, -22f, -20f, -18f, -16f };
    private float[] top_yollar_havada_bonus =    new float[] { -24.7f, -22.38f, -20f, -17.7f, -15.35f };

    private float[] top_yollar_yerde_norm =      new float[] { -4f, -2f, 0f, 2f, 4f };
    private float[] top_yollar_havada_norm =     new float[] { -4.7f, -2.38f, 0f, 2.3f, 4.65f };

    public float yol_durum;
    /// <summary>
    /// Target x of the current lane move; Top_Yon_Kontrolcu reads it on every step, so changing it
    /// mid-move redirects the ball.
    /// </summary>
    public float hedef_yol;
    /// <summary>
    /// True from the start of a lane change until Top_Yon_Kontrolcu snaps the ball onto hedef_yol;
    /// it blocks further lane changes.
    /// </summary>
    public bool Top_Hareket;
    /// <summary>
    /// Step counter shared by every Top_Jet_Ac invoke chain; it is reset to 0 after 31 calls.
    /// </summary>
    public int jet_gecis_adim;
    public bool jet_acik;

    public GameObject Gezegen;
    public GameObject[] Gezegenler;
    public GameObject[] Gezegenler_Bonus;
    public int gezegen_sayi;
    /// <summary>
    /// Static copy of the planet count, reset in Start and raised alongside gezegen_sayi.
    /// </summary>
    public static int gezegen_sayi_static;


    public GameObject hizlanma_grafik;
    public GameObject yavaslama_grafik;

    public void Jet_Alev_AcFN()
    {
        // Starts the upright-rotation chain before physics is reset for the flight.
        Top_Jet_Ac();

        // Turning the collider off during the flight keeps obstacles on the old planet from ending
        // the game; Yeni_Gezegen_AktifCN turns it back on.
        Collider_Obj.SetActive(false);
        GetComponent<Rigidbody>().velocity = Vector3.zero;

        Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().RenkGecisSifirlaFN();//Gezegenlerin Rengini Sifirlar
        Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().enabled = false;

        // gezegen_sayi is 0-based while the label shows 1-based, so after the first transition the
        // index is 1 and the text reads 2.
        gezegen_sayi++;
        gezegen_Text.text = (gezegen_sayi+1).ToString();
        gezegen_sayi_static++;
        dbym.gezegen_basarim_KontrolFN(gezegen_sayi);

        //Gezegen Gecisi Ayarlanir
        Gezegen = Gezegenler[gezegen_sayi];
        StartCoroutine(Yeni_Gezegen_AktifCN());

        //Kamera Hareket
        kamera.Kamera_GecisFN();
        Top.gameObject.GetComponent<Rigidbody>().constraints =RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezeRotationX;
        gezegen_gecis_bool = true;
        // A running jet is closed first, so the flight starts from ground lanes and jet air drain
        // stops.
        if (jet_acik)
        {
            HavaAcKapatFN();
        }
        jet_ses.mute = false;
        jet_ates.enableEmission = true;
        jet_ates2.enableEmission = true;

        //Gezegen Gecisi Icin Top Ileri Gider AnimAPP
        GetComponent<Rigidbody>().AddForce(Vector3.up * 1870);
        GetComponent<Rigidbody>().AddForce(Vector3.forward * 5800f);
        StartCoroutine(Gezegen_GecisCN());

        // Picks the default crash clip that OnTriggerEnter plays for unnamed obstacles.
        if (gezegen_sayi == 0 || gezegen_sayi == 4)//Sesler Ayni Secilir
        {
            sfx[0] = sfx[1];
        }
        else
        {
            sfx[0] = sfx[2];
        }
    }
    IEnumerator Yeni_Gezegen_AktifCN()
    {
        // WaitForSeconds counts scaled time, so multiplying by timeScale makes this about 1.5 real
        // seconds while the scale stays unchanged.
        yield return new WaitForSeconds(1.5f * Time.timeScale);
        Collider_Obj.SetActive(true);
        Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().enabled = true;
        // gezegen_sayi was already raised, so index gezegen_sayi-1 is the planet just left, in
        // both the normal and bonus arrays.
        Destroy(Gezegenler[gezegen_sayi-1].transform.root.gameObject);
        Destroy(Gezegenler_Bonus[gezegen_sayi-1].transform.root.gameObject);
    }
    public void Jet_Alev_KapatFN()
    {
        jet_ses.mute = true;
        jet_ates.enableEmission = false;
        jet_ates2.enableEmission = false;
    }

    void Start()
    {
        gezegen_sayi_static = 0;
        // Only "acc" and "bt" change anything; any other saved value leaves the Accelerometer
        // component as it is.
        if (PlayerPrefs.GetString("kontrol") == "acc")
        {
            gameObject.GetComponent<Accelerometer>().enabled = true; //Acc Secilirse True Yapiliyor
        }
        else if (PlayerPrefs.GetString("kontrol") == "bt")
        {
            Destroy(gameObject.GetComponent<Accelerometer>()); //Bt Secilirse Yoksayiyor Acc Scripti
        }

        RenkAlFN();
        // Writes zero through each setter, so every later read decodes a value that was stored by
        // Shuffle.
        sifrelidegersifirla();

        // Air starts full; hava_minmax.y is both the starting value and the cap.
        hava_deger = hava_minmax.y;
        hava.enableEmission = false;
        // Starts the endless refill loop, which lives as long as this component.
        StartCoroutine(HavaDoldurCN());

        puan_Text.text = puan.ToString();
    }

    public void RenkAlFN()
    {
        // GetInt returns 0 for a missing key, so an unsaved choice uses textures[0].
        materials[0].mainTexture = textures[PlayerPrefs.GetInt("genel")];
        materials[1].mainTexture = textures[PlayerPrefs.GetInt("desen")];
        materials[2].mainTexture = textures[PlayerPrefs.GetInt("kapak")];
    }

    public void sifrelidegersifirla()
    {
        puan = 0;
        sav_sure = 0;
        yoldegistir_artim = 0;
    }

    void OnDisable() //Oyun Bittigindeki Olmicak Olaylar
    {
        // Runs when the game ends and this component is destroyed, since Unity calls OnDisable
        // before destruction.
        Destroy(menu);
    }

    IEnumerator HavaDoldurCN()
    {
        // Each tick adds 0.5 up to the maximum; with a maximum of 10, refilling from empty takes
        // 20 ticks, about 5 s.
        yield return new WaitForSeconds(0.25f);
        if (hava_deger < hava_minmax.y)
        {
            hava_deger += 0.5f;
            hava_deger = Mathf.Clamp(hava_deger, hava_minmax.x, hava_minmax.y);
            HavaGostergeGuncelleFN();
        }
        // Starts a fresh copy instead of looping; every tick chains the next one, whether or not
        // air was added.
        StartCoroutine(HavaDoldurCN());
    }

    public void puanArtFN(int deger = 1)
    {
        puan += deger;
        puan_Text.text = puan.ToString();
    }

    void HavaGostergeGuncelleFN()
    {
        // Fill is hava_deger divided by the maximum, with the minimum taken as 0; 5 of 10 shows
        // 0.5. hava_minmax.y must be nonzero.
        hava_fill.fillAmount = (1f / hava_minmax.y) * hava_deger;
        hava_gosterge[0].fillAmount = (1f / hava_minmax.y) * hava_deger;
        hava_gosterge[1].fillAmount = (1f / hava_minmax.y) * hava_deger;
    }

    IEnumerator Hava_GostergeCN()
    {
        // Each tick costs top_yukarıda_hava, including the first tick started when the jet is
        // being closed.
        hava_deger = Mathf.Clamp(hava_deger - top_yukarıda_hava, hava_minmax.x, hava_minmax.y);

        HavaGostergeGuncelleFN();

        // Closes the jet when air drops below one tick's cost or when jet_acik was already cleared
        // by HavaAcKapatFN or the hava_bosalt trigger.
        if (hava_deger < top_yukarıda_hava || !jet_acik)
        {
            jet_acik = false;
            menu.JetKapat();
            hava.enableEmission = false;
            hava.gameObject.GetComponent<AudioSource>().mute = true;

            // Restores the lane-change lift force that opening the jet set to zero.
            top_yondegistir_guc = 400f;
            // During a planet flight Z stays unfrozen so the forward push can carry the ball.
            if (!gezegen_gecis_bool)
            {
                Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
            }
            else
            {
                Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX;
            }
            GetComponent<jettest2>().enabled = false;
            yield return null;
        }
        // While flying with enough air, one tick runs every 0.2 s; at 2 air per tick that drains
        // 10 air per second.
        if (hava_deger >= top_yukarıda_hava && jet_acik)
        {
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(Hava_GostergeCN());
        }
    }

    public void engel_gecikmeFN(float gecikme)
    {
        // Sets the delay on every active planet manager, including bonus planets, not only on the
        // current Gezegen.
        Gezegen_YonetimCS[] gezegenler = FindObjectsOfType<Gezegen_YonetimCS>();
        foreach (Gezegen_YonetimCS gezegen in gezegenler)
        {
            gezegen.engel_spawn_geciktirme = gecikme;
        }
    }

    public void puanMiknatisFN()
    {
        // A wider magnet radius while the magnet is on; the shared value is read by the point
        // objects.
        if (puan_miknatis_b)
        {
            DBBilgiler.Ozellikler.miknatis_radius = 0.05f;
        }
        else
        {
            DBBilgiler.Ozellikler.miknatis_radius = 0.021f;
        }

        // Rechecks only the children named "puan" under the current planet, so points on other
        // planets keep their last state until they check again.
        Puan_JetYakitCS[] puanlar = Gezegen.transform.GetComponentsInChildren<Puan_JetYakitCS>();
        foreach (var puan in puanlar)
        {
            if (puan.name == "puan")
            {
                puan.kontrol();
            }
        }
    }
    public void sav_AcFN()
    {
        sav.SetActive(true);
        sav.GetComponent<Animator>().Play("sav_anim");
        // Obstacles are ignored while this flag is true, see the top of OnTriggerEnter.
        sav_b = true;
    }
    public void savKapatFN()
    {
        StartCoroutine(sav_kapatCN());
    }
    IEnumerator sav_kapatCN()
    {
        sav.GetComponent<Animator>().Play("sav_anim_kapat");
        // sav_b stays true until the closing animation ends, so the shield keeps protecting for
        // about 0.5 real seconds more.
        yield return new WaitForSeconds(0.5f * Time.timeScale);
        sav.SetActive(false);
        sav_b = false;
    }

    public void Bonus_Gezegen_GecisFN()
    {
        bonus_gezegen_durum = true;
        // Closes a running jet so the lane tables below start from the ground set.
        if (jet_acik)
        {
            HavaAcKapatFN();
        }

        StartCoroutine(NormalHizCN());

        // Swaps the table references; later jet toggles then choose between the bonus ground and
        // air lanes.
        top_yollar_yerde = top_yollar_yerde_bonus;
        top_yollar_havada = top_yollar_havada_bonus;
        top_yollar = top_yollar_yerde;

        // Keeps the same lane index, so lane 2 goes from x 0 to x -20 and the fast move at speed
        // 500 carries the ball across.
        hedef_yol = top_yollar[Mathf.Clamp(top_yol, 0, 4)];

        StartCoroutine(Top_Yon_Kontrolcu(500));
        //Yeni Gezegen Gecisi
        Gezegen = Gezegenler_Bonus[gezegen_sayi];
        Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().enabled = true;
        kamera.Kamera_Bonus_GezegenFN(true);

        //OyunAyar Animation
        StartCoroutine(Bonus_Gezegen_AyarCN(true));

        // Marks the planet just left so its manager knows the bonus was taken.
        Gezegenler[gezegen_sayi].transform.root.GetComponent<Gezegen_YonetimCS>().Bonus_alindi = true;
    }
    public void Bonus_Gezegenden_GelisFN()
    {
        if (bonus_gezegen_durum)
        {
            // Removes every bonus portal together with its parent, so a portal cannot send the
            // ball back a second time.
            GameObject[] portals = GameObject.FindGameObjectsWithTag("bonus_portal"); //Tum nesneyi bulur 
            foreach (GameObject portal in portals)
            {
                Destroy(portal.transform.parent.gameObject); //Parentin Tüm childleri ile yok et
            }

            bonus_gezegen_durum = false;
            if (jet_acik)
            {
                HavaAcKapatFN();
            }

            StartCoroutine(NormalHizCN());

            top_yollar_yerde = top_yollar_yerde_norm;
            top_yollar_havada = top_yollar_havada_norm;
            top_yollar = top_yollar_yerde;

            hedef_yol = top_yollar[Mathf.Clamp(top_yol, 0, 4)];

            StartCoroutine(Top_Yon_Kontrolcu(500));
            //Yeni Gezegen Gecisi
            Gezegen = Gezegenler[gezegen_sayi];
            // The main planet was hidden by Bonus_Gezegen_AyarCN when the bonus began, so it is
            // shown and restarted here.
            Gezegenler[gezegen_sayi].transform.root.gameObject.SetActive(true);//Simnetik Olarak Oldugu icin Aciliyor
            Gezegenler[gezegen_sayi].transform.root.GetComponent<Gezegen_YonetimCS>().baslatFN();

            Gezegen = Gezegenler[gezegen_sayi];

            kamera.Kamera_Bonus_GezegenFN(false);

            //OyunAyar Animation
            StartCoroutine(Bonus_Gezegen_AyarCN(false));
        }
    }

    IEnumerator Bonus_Gezegen_AyarCN(bool bonus_gezegen_gecis)
    {
        // Waits about 0.4 real seconds so the lane move and camera change have started first.
        yield return new WaitForSeconds(0.4f * Time.timeScale);
        // With the jet off and more than twice top_yukarıda_hava of air, the first call opens the
        // jet and the second closes it again, leaving ground lanes and a fresh hedef_yol; with
        // less air, neither call changes the jet state.
        HavaAcKapatFN();
        HavaAcKapatFN();

        // Hides whichever planet the ball just left.
        if (bonus_gezegen_gecis) //Ana Gezegenden Bonus Gezegene Geciste
        {
            Gezegenler[gezegen_sayi].transform.root.gameObject.SetActive(false);
        }
        else //Bonus Gezegenden Ana Gezegene Geciste
        {
            Gezegenler_Bonus[gezegen_sayi].transform.root.gameObject.SetActive(false);
        }
    }

    IEnumerator Gezegen_GecisCN()
    {
        StartCoroutine(NormalHizCN());
        // Arrival test: within 0.1 of the stop z for this planet, for example 28.74 after the
        // first transition.
        if (Mathf.Abs(gezegen_Noktalar[gezegen_sayi - 1] - transform.position.z) <= 0.1f)
        {
            // Freezing Z and zeroing velocity ends the flight and fixes the ball at the new
            // planet's stop point.
            Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
            Top.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
            transform.position = new Vector3(transform.position.x, transform.position.y, gezegen_Noktalar[gezegen_sayi - 1]);
            jet_ses.mute = true;
            jet_ates.enableEmission = false;
            jet_ates2.enableEmission = false;
            gezegen_gecis_bool = false;
            StopCoroutine(Gezegen_GecisCN());
            yield return null;
        }
        else
        {
            gezegen_gecis_bool = true;
            // Polls every 0.02 s, each time through a new coroutine, until the ball reaches the
            // stop point.
            yield return new WaitForSeconds(0.02f);
            Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX;
            StartCoroutine(Gezegen_GecisCN());
        }
    }

    public void HavaAcKapatFN()
    {
        StopCoroutine(Top_Yon_Kontrolcu(1.5f));
        if (jet_acik)
        {
            jet_acik = false;
            top_yollar = top_yollar_yerde;
            hedef_yol = top_yollar[Mathf.Clamp(top_yol, 0, 4)];
            CancelInvoke("Top_Jet_Ac");
            StartCoroutine(Hava_GostergeCN());
            StartCoroutine(Top_Yon_Kontrolcu(1.5f));
        }
        else if (!jet_acik && hava_deger > top_yukarıda_hava * 2 && !gezegen_gecis_bool)
        {
            jet_acik = true;
            // While the jet is on, lane changes add no upward force.
            top_yondegistir_guc = 0f;
            hava.enableEmission = true;
            hava.gameObject.GetComponent<AudioSource>().mute = false;

            top_yollar = top_yollar_havada;
            hedef_yol = top_yollar[Mathf.Clamp(top_yol, 0, 4)];

            GetComponent<jettest2>().enabled = true;

            Top.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
            // Only Y stays free, so the ball can rise and fall but not drift.
            Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll & ~RigidbodyConstraints.FreezePositionY;
            Top_Jet_Ac();
            StartCoroutine(Hava_GostergeCN());
            StartCoroutine(Top_Yon_Kontrolcu(1.5f));
        }
        // Runs on every call, including when neither branch applied.
        menu.JetKapat();
    }

    public void Top_SolFN()
    {
        // Allowed only when the ball is at rest, outside a planet flight, and not already in lane
        // 0.
        if (!Top_Hareket && !gezegen_gecis_bool && top_yol - 1 > -1)
        {
            // The cost is paid before moving; with too little air the method returns and the ball
            // stays put.
            if (hava_deger >= top_yondegistir_hava)
            {
                hava_deger -= top_yondegistir_hava;
                HavaGostergeGuncelleFN();
            }
            else
            {
                return;
            }
            hava.enableEmission = true;
            hava.gameObject.GetComponent<AudioSource>().mute = false;
            if (!gezegen_gecis_bool)
            {
                Top.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
                Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll & ~RigidbodyConstraints.FreezePositionY;
                // Lift scales with top_yondegistir_guc, which is 0 while the jet is on and 400
                // after it closes.
                Top.GetComponent<Rigidbody>().AddForce(Vector3.up * top_yondegistir_guc);
                if (!jet_acik)
                {
                    Top_Jet_Ac();
                }
                else
                {
                    // With the jet on, X and Z stay frozen instead of starting the rotation chain.
                    Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
                }
            }
            StartCoroutine(Top_JetKapat());
            StopCoroutine(Top_Yon_Kontrolcu(12 + yoldegistir_artim));
            // Lane speed is 12 plus the decoded yoldegistir_artim bonus.
            top_yol = Mathf.Clamp(top_yol - 1, 0, 4);

            hedef_yol = top_yollar[Mathf.Clamp(top_yol, 0, 4)];

            StartCoroutine(Top_Yon_Kontrolcu(12 + yoldegistir_artim));
            Top_Hareket = true;

            //Sol
        }
    }
    IEnumerator Top_JetKapat()
    {
        // Turns the air effect off after about 0.85 real seconds unless jet mode kept it on.
        yield return new WaitForSeconds(0.85f * Time.timeScale);
        if (!jet_acik)
        {
            hava.enableEmission = false;
            hava.gameObject.GetComponent<AudioSource>().mute = true;
        }
    }

    public void Top_SagFN()
    {
        // Mirrors Top_SolFN, but with lane 4 as the edge.
        if (!Top_Hareket && !gezegen_gecis_bool && top_yol + 1 < 5)
        {
            if (hava_deger >= top_yondegistir_hava)
            {
                hava_deger -= top_yondegistir_hava;
                HavaGostergeGuncelleFN();
            }
            else
            {
                return;
            }

            hava.enableEmission = true;
            hava.gameObject.GetComponent<AudioSource>().mute = false;

            if (!gezegen_gecis_bool)
            {
                Top.gameObject.GetComponent<Rigidbody>().velocity = Vector3.zero;
                Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll & ~RigidbodyConstraints.FreezePositionY;
                //Hucre 3.Sonrasinda Kapatiliyor
                if (transform.position.y < 8.5f)//Normal Yol Noktasinda 8.47f diger durumlarda 8.0 4.Hücre
                {
                    Top.GetComponent<Rigidbody>().AddForce(Vector3.up * top_yondegistir_guc);
                }
                if (!jet_acik)
                {
                    Top_Jet_Ac();
                }
                else
                {
                    Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
                }
            }
            StartCoroutine(Top_JetKapat());
            StopCoroutine(Top_Yon_Kontrolcu(12 + yoldegistir_artim));
            top_yol = Mathf.Clamp(top_yol + 1, 0, 4);

            hedef_yol = top_yollar[Mathf.Clamp(top_yol, 0, 4)];

            StartCoroutine(Top_Yon_Kontrolcu(12 + yoldegistir_artim));
            Top_Hareket = true;
        }
    }

    //Yol Degistirme Sonrasina Yapilan Jet Efekti HavaAcKAPAT Degil
    void Top_Jet_Ac()
    {
        // Top İstenen Derece Kadar Donuyor AnimApp
        Top.transform.rotation = Quaternion.Slerp(Top.transform.rotation, Quaternion.Euler(0, 0, 0), 6 * Time.deltaTime);
        // Each call turns the ball a step toward upright and re-invokes itself, so a chain ends
        // after 31 calls.
        jet_gecis_adim++;

        if (jet_gecis_adim > 30)
        {
            jet_gecis_adim = 0;
            // At the end of the chain the rotation snaps to exactly upright and the constraints
            // are set to match the current phase.
            Top.transform.rotation = Quaternion.Euler(0, 0, 0);
            if (!gezegen_gecis_bool)
            {
                Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ;
            }
            else
            {
                Top.gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX;
            }
        }
        else
        {
            // Invoke also counts scaled time, so 0.02 * timeScale is about 0.02 real seconds per
            // step.
            Invoke("Top_Jet_Ac", 0.02f * Time.timeScale);
        }
    }

    IEnumerator Top_Yon_Kontrolcu(float hiz)
    {
        // Moves hiz * deltaTime per step, with one step every 0.025 real seconds; at hiz 12 and a
        // deltaTime of 0.02 that is 0.24 per step, so a 2-unit lane change takes about 9 steps.
        if (Mathf.Abs(Top.transform.position.x - hedef_yol) >= 0.01f)
        {
            float step = hiz * Time.deltaTime;

            Top.transform.position = Vector3.MoveTowards(Top.transform.position, new Vector3(hedef_yol, Top.transform.position.y, Top.transform.position.z), step);

            yield return new WaitForSeconds(0.025f * Time.timeScale);
            StartCoroutine(Top_Yon_Kontrolcu(hiz));
        }
        else if (Mathf.Abs(Top.transform.position.x - hedef_yol) < 0.01f)
        {
            // Mutes the air sound on arrival unless the jet keeps it running.
            if (!jet_acik)
            {
                hava.gameObject.GetComponent<AudioSource>().mute = true;
            }
            yield return new WaitForSeconds(0.14f * Time.timeScale);
            // After a short pause, the ball snaps exactly onto the lane and Top_Hareket is
            // released.
            Top.transform.position = new Vector3(hedef_yol, Top.transform.position.y, Top.transform.position.z);
            Top_Hareket = false;
            yield return null;
            StopCoroutine(Top_Yon_Kontrolcu(hiz));
        }
    }


    IEnumerator obje_kapatZamanCN(GameObject obje, float zaman)
    {
        // Waits in scaled seconds; callers pass 1 * timeScale, so the effect graphic shows for
        // about one real second.
        yield return new WaitForSeconds(zaman);
        obje.SetActive(false);
    }

    IEnumerator NormalHizCN()
    {
        // After about 3 real seconds the planet returns to normal speed, and timeScale is set to
        // 0.96, not 1.
        yield return new WaitForSeconds(3f * Time.timeScale);
        Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenNormalHizFN();
        Time.timeScale = 0.96f;
    }

    void OnTriggerEnter(Collider col) // OnTrigger != Collider i Goruyor. Carpisma Algiliyor
    {
        // With the shield on, all four deadly tags are ignored before any branch below runs.
        if (sav_b)
        {
            if (col.gameObject.tag == "Engel" || col.gameObject.tag == "Bosluk" || col.gameObject.tag == "Mayin" || col.gameObject.tag == "durdur")
            {
                return;
            }
        }
        #region Sebepler

        if (col.gameObject.tag == "hizlandir")
        {
            GetComponent<AudioSource>().clip = sfx[5];
            GetComponent<AudioSource>().Play();
            Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenHizlandirFN();
            // Speeds up the whole game, and the waits above scale with this value.
            Time.timeScale = 1.2f;
            hizlanma_grafik.SetActive(true);
            StopCoroutine("NormalHizCN");
            StartCoroutine(obje_kapatZamanCN(hizlanma_grafik, 1f * Time.timeScale));
            StartCoroutine("NormalHizCN"); //Adla baslar: adla durdurulabilir
        }
        if (col.gameObject.tag == "yavaslat")
        {
            GetComponent<AudioSource>().clip = sfx[6];
            GetComponent<AudioSource>().Play();
            Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenYavaslatFN();
            Time.timeScale = 0.75f;
            yavaslama_grafik.SetActive(true);
            StartCoroutine(obje_kapatZamanCN(yavaslama_grafik, 1f * Time.timeScale));
            StartCoroutine("NormalHizCN");
        }

        if (col.gameObject.tag == "Engel")
        {
            // "RenkGecisOyunBitir" and "col_" end the game with no crash sound.
            if (col.gameObject.name == "RenkGecisOyunBitir")
            {
            }
            else if (col.gameObject.name == "col_")
            {
            }
            else if (col.gameObject.name == "bulut_col")
            {
                GetComponent<AudioSource>().clip = sfx[3];
                GetComponent<AudioSource>().Play();
            }
            else if (col.gameObject.name == "cali_col")
            {
                GetComponent<AudioSource>().clip = sfx[4];
                GetComponent<AudioSource>().Play();
            }
            else
            {
                GetComponent<AudioSource>().clip = sfx[0];
                GetComponent<AudioSource>().Play();
            }
            // Each deadly branch reports the decoded score and planet index before tearing down.
            dbym.OyunBitirFN(puan, gezegen_sayi);
            hava.gameObject.GetComponent<AudioSource>().enabled = false;
            Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenDurdur();
            Destroy(Gezegen.transform.parent.GetComponent<Gezegen_YonetimCS>());
            Gezegen.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation;
            GetComponent<Rigidbody>().velocity = Vector3.zero;
            Gezegen.GetComponent<Rigidbody>().velocity = Vector3.zero;
            // Destroy takes effect at the end of the frame, so the remaining tag checks in this
            // call still run.
            Destroy(GetComponent<PControlCS>());
        }
        if (col.gameObject.tag == "Bosluk")
        {
            GetComponent<Rigidbody>().velocity = Vector3.zero;
            dbym.OyunBitirFN(puan, gezegen_sayi);
            hava.gameObject.GetComponent<AudioSource>().enabled = false;
            Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenDurdur("bosluk");
            Destroy(Gezegen.transform.root.gameObject.GetComponent<Gezegen_YonetimCS>());
            Destroy(GetComponent<PControlCS>());
        }
        if (col.gameObject.tag == "Mayin")
        {
            GetComponent<AudioSource>().clip = sfx[7];
            GetComponent<AudioSource>().Play();
            hava.enableEmission = false;
            hava.gameObject.GetComponent<AudioSource>().mute = true;
            dbym.OyunBitirFN(puan, gezegen_sayi);
            hava.gameObject.GetComponent<AudioSource>().enabled = false;
            Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenDurdur();
            GetComponent<Rigidbody>().velocity = Vector3.zero;
            Top.GetComponent<Rigidbody>().AddForce(Vector3.up * 1500f);
            // Shows the second child of the mine's parent, so that parent needs at least two
            // children.
            col.transform.parent.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            Destroy(Gezegen.transform.root.gameObject.GetComponent<Gezegen_YonetimCS>());
            Destroy(GetComponent<PControlCS>());
            Gezegen.GetComponent<Rigidbody>().velocity = Vector3.zero;
        }
        #endregion
        if (col.gameObject.tag == "ruzgar")
        {
            Top.GetComponent<Rigidbody>().AddForce(Vector3.up * 1500f);
        }
        if (col.gameObject.tag == "durdur")
        {
            dbym.OyunBitirFN(puan, gezegen_sayi);
            hava.gameObject.GetComponent<AudioSource>().enabled = false;
            Gezegen.transform.root.GetComponent<Gezegen_YonetimCS>().GezegenDurdur();
            GetComponent<Rigidbody>().velocity = Vector3.zero;
            col.transform.parent.gameObject.transform.GetChild(1).gameObject.SetActive(true);
            Destroy(Gezegen.transform.root.gameObject.GetComponent<Gezegen_YonetimCS>());
            Destroy(GetComponent<PControlCS>());
            Gezegen.GetComponent<Rigidbody>().velocity = Vector3.zero;
        }
        // The state flag lets each portal type fire only in the matching direction.
        if (col.gameObject.tag == "bonus_portal" && !bonus_gezegen_durum)
        {
            Bonus_Gezegen_GecisFN();
        }
        if (col.gameObject.tag == "bonus_portal_gelis" && bonus_gezegen_durum)
        {
            Bonus_Gezegenden_GelisFN();
        }
        if (col.gameObject.tag == "Cam")
        {
            col.GetComponent<EngelCS>().cam_parcalanmaFN(transform.position);
        }
        if (col.gameObject.tag == "hava_bosalt")
        {
            // Emptying the air and starting a drain tick forces a running jet to close at once.
            hava_deger = 0;
            StartCoroutine(Hava_GostergeCN());
        }
        if (col.gameObject.tag == "tornado")
        {
            // Range with int bounds excludes the upper value, so rnd is 0 or 1 and each side is
            // picked about half the time; the lane and air checks still apply.
            int rnd = UnityEngine.Random.Range(0, 2);
            if (rnd == 1)
            {
                Top_SagFN();
            }
            else
            {
                Top_SolFN();
            }
        }

    }
}
